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
        public class BluetoothClass
        {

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

            readonly Guid OurServiceClassId = new Guid("{6E400001-B5A3-F393-E0A9-E50E24DCCA9E}");
            DataManager DATAMANAGER;
            Stream BluetoothStream;
            Thread BluetoothSearchThread;
            LoginForm.BluetoothSearchEndHandler BluetoothSearchEndHandler;
            CRC CRC = new CRC(CRC.InitialCrcValue.Zeros);
            Converts CONVERTS = new Converts();

            MainForm.SendDataEventHandler SendDataEventHandler;
            MainForm.DataReceiveHandler DataReceive;
            public BluetoothClass(DataManager DataManager_in)
            {
                this.DATAMANAGER = DataManager_in;
                this.SendDataEventHandler = SendData;
                this.DataReceive = DATAMANAGER.DataReceiveManager;
                this.BluetoothSearchEndHandler = BluetoothSearchEndComm;
            }

            public void BluetoothSearch()
            {
                Program.LOGINFORM.BluetoothSearchAgain.Visible = false;
                Program.LOGINFORM.BluetoothView.Items.Clear();
                Program.LOGINFORM.BluetoothShowLabelSearch.Dock = DockStyle.Fill;
                Program.LOGINFORM.BluetoothShowLabelSearch.Visible = true; 
                BluetoothSearchThread = new Thread(BluetoothSearchThreadComm);
                BluetoothSearchThread.Start();
            }

            public void BluetoothSearchThreadComm()
            {
                try
                {
                    InTheHand.Net.Sockets.BluetoothClient blt = new InTheHand.Net.Sockets.BluetoothClient();
                    InTheHand.Net.Sockets.BluetoothDeviceInfo[] Devices = blt.DiscoverDevices();

                    Program.LOGINFORM.Invoke(this.BluetoothSearchEndHandler, new object[] { 1, Devices });
                }

                catch
                {
                    Program.LOGINFORM.Invoke((MethodInvoker)delegate
                    {
                        Program.LOGINFORM.BluetoothShowLabelSearch.Text = "Отсутствуют Bluetooth устройства";
                        Program.LOGINFORM.BluetoothSearchAgain.Visible = true;
                    });
                }
            }

            public void BluetoothSearchEndComm(int i1, InTheHand.Net.Sockets.BluetoothDeviceInfo[] array )
            {
                for (int i = 0; i < array.Length; i++)
                {

                    Program.LOGINFORM.BluetoothView.Items.Add("");
                    Program.LOGINFORM.BluetoothView.Items[Program.LOGINFORM.BluetoothView.Items.Count - 1].SubItems.Add(
                        array[i].DeviceName);
                    Program.LOGINFORM.BluetoothView.Items[Program.LOGINFORM.BluetoothView.Items.Count - 1].SubItems.Add(
                        array[i].DeviceAddress.ToString());

                }
            Program.LOGINFORM.BluetoothSearchAgain.Visible = true;
            Program.LOGINFORM.BluetoothShowLabelSearch.Visible = false;
        }

      public string BluetoothConnect(string BlueAddressString)
        {
            BluetoothAddress blueAddress = BluetoothAddress.Parse(BlueAddressString);
            BluetoothClient MyBluetoothConnect = new BluetoothClient();
            try
            {
                MyBluetoothConnect.Connect(blueAddress, OurServiceClassId);
                BluetoothStream = MyBluetoothConnect.GetStream();
                ThreadPool.QueueUserWorkItem(new WaitCallback(BluetoothReceivedData), BluetoothStream);
                return "";
            }
            catch (SocketException BluetoothConnectException)
            {
                string ERROR_STR;
                switch (BluetoothConnectException.ErrorCode)
                {
                    case 10048: ERROR_STR = "Подключение к устройству уже существует"; break;
                    case 10049: ERROR_STR = "Устройство не Аксиома-03"; break;
                    case 10064: ERROR_STR = "RFCOMM не доступен"; break;
                    case 10013: ERROR_STR = "Ошибка аутентификации"; break;
                    case 10060: ERROR_STR = "Время на подключение вышло"; break;
                    default: ERROR_STR = null; break;

                }
                ERROR_STR += " (" + (BluetoothConnectException.ErrorCode).ToString() + ") -- " + ("Bluetooth ошибка подключения: " + BluetoothConnectException.Message);
                MyBluetoothConnect.Close();
                MessageBox.Show(ERROR_STR);
                return ERROR_STR;
            }
            catch (Exception BluetoothConnectException)
            {
                string ERROR_STR = "Bluetooth ошибка подключения: " + BluetoothConnectException.Message;
                MyBluetoothConnect.Close();
                MessageBox.Show(ERROR_STR);
                return ERROR_STR;
            }
        }

       static DataPacketStruct DataMemory;
       int DataMemoryCount;
       int DataInPacketCount;

        private void BluetoothReceivedData(object stream_in)
        {
            Stream stream = (Stream)stream_in;

            byte[] DataMemoryIN = new byte[4096];
            while (true)
            {
                int ReceiveCount = 0;
                try
                {
                    ReceiveCount = stream.Read(DataMemoryIN, 0, DataMemoryIN.Length);
                }
                catch (IOException ex) { MessageBox.Show("Connection was closed hard (read).  " + ex.Message); break; }
                if (ReceiveCount == 0) { MessageBox.Show("Connection was closed (read)."); break; }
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
            stream.Close();
        }


        public  void SendData(byte[] Data, UInt16 Command, byte Option1, byte Option2, byte Option3, byte Option4)
        {
            DATAMANAGER.DataOnSend.Command = Command;
            DATAMANAGER.DataOnSend.Option1 = Option1;
            DATAMANAGER.DataOnSend.Option2 = Option2;
            DATAMANAGER.DataOnSend.Option3 = Option3;
            DATAMANAGER.DataOnSend.Option4 = Option4;
            DATAMANAGER.DataOnSend.Data = Data;
            Program.MAINFORM.TimerTXstat.Enabled=true;
            Program.MAINFORM.TXstat.Checked = true;

            byte[] NullData = { 0, 0 };
            if (Data == null)
            {
                Data= NullData;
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
                    for (int i = 0; i < Data.Length; i++)
                    {
                        TransmitData[TransmitDataIndex++] = Data[i];
                    }
                    TransmitData[TransmitDataIndex++] = *((byte*)&CrcOut);
                    TransmitData[TransmitDataIndex++] = ((byte*)&CrcOut)[1];
                    TransmitData[TransmitDataIndex++] = 0xEE;

                    BluetoothStream.Write(TransmitData, 0, TransmitData.Length);
                    BluetoothStream.Flush();
                }
                catch (Exception err)
                {
                    throw new Exception("Bluetooth send Error", err);
                }
            }
        }

        }
    }
