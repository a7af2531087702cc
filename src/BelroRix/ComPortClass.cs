using System;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Threading;

namespace BelroRix
{
    public class ComPortClass
    {
        private SerialPort SerialPORT;
        private CRC CRC = new CRC(CRC.InitialCrcValue.Zeros);
        private Converts CONVERTS = new Converts();
        private DataManager DATAMANAGER;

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

        public Thread ComPortThread;
        private MainForm.SendDataEventHandler SendDataEventHandler;
        private MainForm.DataReceiveHandler DataReceive;
        private static DataPacketStruct DataMemory;
        private int DataMemoryCount;
        private int DataInPacketCount;

        public ComPortClass(DataManager DataManager_in)
        {
            this.DATAMANAGER = DataManager_in;
            this.SendDataEventHandler = SendData;
            this.DataReceive = DATAMANAGER.DataReceiveManager;
            this.SerialPORT = new SerialPort();
            this.SerialPORT.BaudRate = 115200;
            this.SerialPORT.Parity = Parity.None;
            this.SerialPORT.DataBits = 8;
            this.SerialPORT.StopBits = StopBits.One;
            this.SerialPORT.Handshake = Handshake.None;
            this.SerialPORT.WriteTimeout = -1;
            this.SerialPORT.ReadTimeout = -1;
            this.SerialPORT.ReadBufferSize = 4096;
            this.SerialPORT.WriteBufferSize = 4096;
        } 



        public bool OpenPort(string ComPortName)
        {
            try { this.SerialPORT.Close();}
        catch { }
            
            try {
                this.SerialPORT.PortName = ComPortName;

                this.SerialPORT.Open();
                return true;
            }
            catch
            {
                return false;
            }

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
                byte[] TransmitData = new byte[Data.Length + 12];
                unsafe
                {
                    int TransmitDataIndex = 0;
                    try
                    {
                        UInt16 CrcOut = CRC.ComputeChecksum(Data, Data.Length);

                        TransmitData[TransmitDataIndex++] = 0xEF;
                        UInt16 LenOut = (UInt16)Data.Length;
                        TransmitData[TransmitDataIndex++] = *((byte*)&LenOut);
                        TransmitData[TransmitDataIndex++] = ((byte*)&LenOut)[1];
                        TransmitData[TransmitDataIndex++] = *((byte*)&Command);
                        TransmitData[TransmitDataIndex++] = ((byte*)&Command)[1];
                        TransmitData[TransmitDataIndex++] = Option1;
                        TransmitData[TransmitDataIndex++] = Option2;
                        TransmitData[TransmitDataIndex++] = Option3;
                        TransmitData[TransmitDataIndex++] = Option4;
                        for(int i=0; i<Data.Length; i++)
                        {
                            TransmitData[TransmitDataIndex++] = Data[i];
                        }
                        TransmitData[TransmitDataIndex++] = *((byte*)&CrcOut);
                        TransmitData[TransmitDataIndex++] = ((byte*)&CrcOut)[1];
                        TransmitData[TransmitDataIndex++] = 0xEE;

                        SerialPORT.Write(TransmitData, 0, TransmitData.Length);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("ComPort send Error", err);
                    }
                }
             }

        public void StartThread()
        {
            Program.COMPortCLASS.ComPortThread = new Thread(ComPortComm);
            Program.COMPortCLASS.ComPortThread.Start();
        }
       
        public void ComPortComm()
        {

            byte[] DataMemoryIN = new byte[4096];

            while (true)
            {
                int ReceiveCount = 0;
                try
                {
                    ReceiveCount = SerialPORT.Read(DataMemoryIN, 0, DataMemoryIN.Length);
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
        }
        


  }
    
}
