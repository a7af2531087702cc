using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using System.Net.Sockets;
using System.Net;

namespace BelroRix
{
    public class TCPIPServerClass
    {
        private DataManager DATAMANAGER;
#pragma warning disable IDE0052  // Remove unread private members
        private TcpClient client;
        public TcpListener tcpListener;
        private Thread clientThread;
#pragma warning restore IDE0052  // Remove unread private members
        private MainForm.SendDataEventHandler SendDataEventHandler;
        private MainForm.DataReceiveHandler DataReceive;

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DataPacketStruct
        {
                    public byte			Preamble;
                    public UInt16		DataLen;
                    public UInt16		Command;
                    public byte[]		Data;
                    public UInt16		CRC;
                    public byte			Option1;
                    public byte			Option2;
                    public byte			Option3;
                    public byte			Option4;
                    public byte			End;
        }

        CRC CRC = new CRC(CRC.InitialCrcValue.Zeros);
        Converts CONVERTS = new Converts();

        public TCPIPServerClass(DataManager DataManager_in)
        {
            this.DATAMANAGER = DataManager_in;
            this.SendDataEventHandler = SendData;
            this.DataReceive = DATAMANAGER.DataReceiveManager;
        }

        public string GetLocalIP()
        {
            string localIP = "Не определен";
            IPAddress[] localIPs = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            foreach (IPAddress addr in localIPs)
            {
                if (addr.AddressFamily.ToString() == "InterNetwork")
                {
                    localIP = addr.ToString();
                }
            }

            return localIP;
        }

        public void StopTCPIPServer()
        {
            tcpListener.Server.Close();
            tcpListener.Stop();
            tcpListener = null;
        }
        public void StarTCPIPServer(int port)
        {
            this.tcpListener = new TcpListener(IPAddress.Any, port);
            try
            {
                this.tcpListener.Start();
                Program.LOGINFORM.LocalIPLabel.Text = GetLocalIP();
                Program.LOGINFORM.LocalHostNameLabel.Text = Dns.GetHostName();

                clientThread = new Thread(new ThreadStart(TCPIPClientComm));
                clientThread.Start();
            }
            catch
            {
                MessageBox.Show("Не удается создать входящие TCP/IP подключение на порт " + ((System.Net.IPEndPoint)tcpListener.LocalEndpoint).Port.ToString());
            }
        }

        static DataPacketStruct DataMemory;
        int DataMemoryCount;
        int DataInPacketCount;



     public void TCPIPClientComm()
        {
            try
            {
                client = this.tcpListener.AcceptTcpClient();
            }
            catch
            {
                return; //EXIT THREAD
            }

            // client set up
            client.ReceiveTimeout = 0;
            this.client.ReceiveBufferSize = 4096;
            this.client.SendBufferSize = 4096;

            NetworkStream clientStream = client.GetStream();
            byte[] DataMemoryIN = new byte[4096];

            while (true)
            {
                int ReceiveCount = 0;
                try
                {
                    ReceiveCount = clientStream.Read(DataMemoryIN, 0, DataMemoryIN.Length);
                }
                catch { break; }
                if (ReceiveCount == 0) { break; }
                //Parse incoming data
                for (int i = 0; i < ReceiveCount; i++)
                {
                    switch (DataMemoryCount)
                    {
                        case 0:
                            if (DataMemoryIN[i] == 0xef)
                            {
                                DataMemory.Preamble = 0xEF;
                                DataMemoryCount++;
                            }
                            break;
                        case 1:
                            DataMemory.DataLen = DataMemoryIN[i]; DataMemoryCount++;
                            break;
                        case 2:
                            DataMemory.DataLen += (ushort)(DataMemoryIN[i] << 8);
                            DataMemory.Data = new byte[DataMemory.DataLen]; DataMemoryCount++;
                            break;
                        case 3:
                            DataMemory.Command = DataMemoryIN[i]; DataMemoryCount++;
                            break;
                        case 4:
                            DataMemory.Command += (ushort)(DataMemoryIN[i] << 8); DataMemoryCount++;
                            break;
                        case 5:
                            DataMemory.Option1 = DataMemoryIN[i]; DataMemoryCount++;
                            break;
                        case 6:
                            DataMemory.Option2 = DataMemoryIN[i]; DataMemoryCount++;
                            break;
                        case 7:
                            DataMemory.Option3 = DataMemoryIN[i]; DataMemoryCount++;
                            break;
                        case 8:
                            DataMemory.Option4 = DataMemoryIN[i]; DataMemoryCount++;
                            break;
                        default:
                            if (DataMemoryCount == (DataMemory.DataLen + 9))
                            {
                                DataMemory.CRC = DataMemoryIN[i];
                                DataMemoryCount++;
                            }
                            else
                                if (DataMemoryCount == (DataMemory.DataLen + 10))
                                {
                                    DataMemory.CRC += (ushort)(DataMemoryIN[i] << 8);
                                    DataMemoryCount++;
                                }
                                else
                                    if (DataMemoryCount == (DataMemory.DataLen + 11))
                                    {
                                        if (DataMemoryIN[i] == 0xEE)
                                        {
                                            DataMemory.End = 0xEE;
                                            DataMemoryCount++;
                                        }
                                        else
                                        {
                                            DataMemoryCount = 0;
                                            DataInPacketCount = 0;
                                        }
                                    }
                                    else
                                    {
                                        DataMemory.Data[DataInPacketCount++] = DataMemoryIN[i];
                                        DataMemoryCount++;
                                    }
                            break;
                    }

                    if (DataMemory.End == 0xEE)
                    {
                        DataMemoryCount = 0;
                        DataInPacketCount = 0;
                        DataMemory.Preamble = 0; DataMemory.DataLen = 0; DataMemory.End = 0;
                        UInt16 CheckSum = CRC.ComputeChecksum(DataMemory.Data, DataMemory.Data.Length);
                        if (CheckSum != DataMemory.CRC)
                        {
                            continue;//Пакет с ошибкой CRC отбрасываем, прием продолжаем
                        }

                        Program.MAINFORM.Invoke(DataReceive, new object[] { SendDataEventHandler, DataMemory.Command, DataMemory.Option1, DataMemory.Option2, DataMemory.Option3, DataMemory.Option4, DataMemory.Data });                  
                    }
                }
            }
            clientStream.Close();
        }


    public void SendData(byte[] Data, UInt16 Command, byte Option1, byte Option2, byte Option3, byte Option4)
    {
        DATAMANAGER.DataOnSend.Command = Command;
        DATAMANAGER.DataOnSend.Option1 = Option1;
        DATAMANAGER.DataOnSend.Option2 = Option2;
        DATAMANAGER.DataOnSend.Option3 = Option3;
        DATAMANAGER.DataOnSend.Option4 = Option4;
        DATAMANAGER.DataOnSend.Data = Data;
        Program.MAINFORM.TimerTXstat.Enabled = true;
        Program.MAINFORM.TXstat.Checked = true;

        byte[] NullData = { 0, 0 };
        if (Data == null)
        {
            Data = NullData;
        }

        try
        {
                    NetworkStream clientStream = client.GetStream();
                    UInt16 CrcOut;
                    unsafe
                    {
                        CrcOut = CRC.ComputeChecksum(Data, Data.Length);

                        clientStream.WriteByte(0xEF);
                        UInt16 LenOut = (UInt16)Data.Length;
                        clientStream.WriteByte(*((byte*)&LenOut)); clientStream.WriteByte(((byte*)&LenOut)[1]);
                        clientStream.WriteByte(*((byte*)&Command)); clientStream.WriteByte(((byte*)&Command)[1]); 
                        clientStream.WriteByte(Option1);
                        clientStream.WriteByte(Option2);
                        clientStream.WriteByte(Option3);
                        clientStream.WriteByte(Option4);
                        clientStream.Write(Data, 0, Data.Length);
                        clientStream.WriteByte(*((byte*)&CrcOut)); clientStream.WriteByte(((byte*)&CrcOut)[1]); 
                        clientStream.WriteByte(0xEE);
                        clientStream.Flush();
                    }
                }
                catch (Exception err)
                {
                    throw new Exception("TCP/IP send Error", err);
                }
            }

        }
}
