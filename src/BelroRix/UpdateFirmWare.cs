/*
 * Turns an Intel HEX firmware file into a binary upload file. ImportHexFile fills an image of
 * 87552 32-bit words, one per four hex byte addresses, all starting at 0x00FFFFFF, merges data
 * bytes into them with AND, and sets fixed bits in the last three words.
 * OpenAndPripareFileMicroprograms then cuts the image into rows of 128 words, keeps rows with at
 * least one changed word in ProgramsStackS, and writes each as a marshalled ProgramsStack record.
 * If the import fails, no file is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;

namespace BelroRix
{
    public class UpdateFirmWare
    {
        /// <summary>
        /// Marshals to 388 bytes, a 4-byte address then 128 words of 3 bytes; with Pack = 2 both
        /// parts have even sizes, so there is no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public unsafe struct ProgramsStack
        {
            public UInt32 adress;
            public fixed byte Data[128 * 3];
        }

        Converts CONVERTS = new Converts();
        public List<ProgramsStack> ProgramsStackS;
        public int SendedProgramsStackS;
        public const int FirmWareProgram = 3;
        public const int BootLoaderProgram = 2;
        public bool ImportHexFile(string filePath, out UInt32[] ProgramMemory)
        {
            // 350208 hex byte addresses at four per word give 87552 words, exactly 684 rows of
            // 128.
            ProgramMemory = new UInt32[350208 / 4];
            UInt32[] Configs = new UInt32[3];
            UInt16[] amAndmask = new UInt16[3];
            UInt16[] olwAndandmask = new UInt16[3];

            // For each of the last three words, bits set in amAndmask but clear in olwAndandmask
            // are forced to 1; for word 0 that is 0xFFFF & ~0xE1FF = 0x1E00.
            amAndmask[0] = 0xFFFF;
            amAndmask[1] = 0xF7FF;
            amAndmask[2] = 0x3FFF;

            olwAndandmask[0] = 0xE1FF;
            olwAndandmask[1] = 0xF7FB;
            olwAndandmask[2] = 0x3BDF;


            //Открываем специальный класс для действий с файлами
            FileInfo finf = new FileInfo(filePath);
            //Открываем созданный поток
            TextReader tr = finf.OpenText();

            // Four hex byte addresses fill one word; the fourth byte of every word stays 0, since
            // the image starts with a zero high byte and data is merged only by AND.
            int MemType = 4;
            int offsetAddr = 0;
            bool ProgramDataFlag = true;
            bool IncorrectProgramFile = false;
            int ConfBuffsCOunt = 3;
            bool[] ConfBuffFillFlag = new bool[ConfBuffsCOunt];
            /////
            int WriteDataBlockSize = MemType;
            uint StartDataAddress = 0;
            int StrEndAdr = 350208;
            // Bytes at 350196 to 350207 form three words, the last three entries of the image.
            int adrcfgs = 350196;
            int count2of3;
            uint maskMerge;

            for (int i = 0; i < ProgramMemory.Count(); i++)
                ProgramMemory[i] = 0x00FFFFFF;
            /////////


            try
            {
                string str = tr.ReadLine();
                while (str != null)
                {
                    //Расматриваем строчку файла по частям
                    if (str.Length > 0 && str[0] == ':')
                    {
                        if (str.Length >= 11)
                        {
                            // After ':' come length (2 hex digits), 16-bit address (4), type (2)
                            // and data; the address is added to the offset from the last type 02
                            // or 04 record.
                            int DataLen = int.Parse(str.Substring(1, 2), System.Globalization.NumberStyles.HexNumber);
                            int StartAddr = offsetAddr + int.Parse(str.Substring(3, 4), System.Globalization.NumberStyles.HexNumber);
                            int Typestr = int.Parse(str.Substring(7, 2), System.Globalization.NumberStyles.HexNumber);

                            if (Typestr == 0)
                            {
                                if (str.Length >= (11 + 2 * DataLen))
                                {
                                    for (int j = 0; j < DataLen; j++)
                                    {
                                        int curAdr = StartAddr + j;
                                        int offset_in_array = (curAdr - (int)StartDataAddress) / WriteDataBlockSize;
                                        // Byte 0x12 at curAdr 6: index 6 / 4 = 1, position 6 % 4 =
                                        // 2, data goes 0xFFFFFF12, 0xFFFF12FF, 0xFF12FFFF, and AND
                                        // into 0x00FFFFFF gives 0x0012FFFF, changing only that
                                        // byte.
                                        int empty_el_size = curAdr % WriteDataBlockSize;
                                        uint data = 0xFFFFFF00 | uint.Parse(str.Substring((9 + 2 * j), 2), System.Globalization.NumberStyles.HexNumber);
                                        for (int offset = 0; offset < empty_el_size; offset++)
                                        {
                                            data <<= 8;
                                            data |= 0xFF;
                                        }
                                        //Записываем код программы в память 
                                        ProgramDataFlag = true;
                                        // The flag ends false only when the byte falls inside the
                                        // image.
                                        if ((curAdr >= StartDataAddress) && (curAdr < StrEndAdr))
                                        {
                                            ProgramMemory[offset_in_array] &= data;
                                            ProgramDataFlag = false;
                                        }
                                        if ((curAdr >= adrcfgs) && (ConfBuffsCOunt > 0))
                                        {
                                            // With adrcfgs 350196, bytes 350196 to 350207 give
                                            // count2of3 0, 1 or 2.
                                            count2of3 = (curAdr - adrcfgs) / WriteDataBlockSize;
                                            if (count2of3 < ConfBuffsCOunt)
                                            {
                                                ProgramDataFlag = false;
                                                ConfBuffFillFlag[count2of3] = true;
                                                Configs[count2of3] &= data;
                                                if (curAdr < StrEndAdr)
                                                {
                                                    // The AND clears bits outside amAndmask and bits 16
                                                    // to 23; the OR sets bits 16 to 23 and the forced
                                                    // bits again, maskMerge being 0x00FF1E00 for word 0.
                                                    maskMerge = 0x00FF0000;
                                                    maskMerge |= (uint)(amAndmask[count2of3] & ~olwAndandmask[count2of3]);
                                                    ProgramMemory[offset_in_array] &= (data & amAndmask[count2of3]);
                                                    ProgramMemory[offset_in_array] |= maskMerge;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Tested once per data record, after its last byte; if that byte
                                // fell outside the image the whole file is rejected, though
                                // reading goes on.
                                if (ProgramDataFlag)
                                {
                                    IncorrectProgramFile = true;
                                }
                            }

                            // Type 02 gives a base multiplied by 16, type 04 the upper 16 address
                            // bits; 04 with data 0001 makes later addresses start at 0x10000.
                            if (Typestr == 0x02 || Typestr == 0x04)
                            {
                                if (str.Length >= (11 + 2 * DataLen))
                                {
                                    offsetAddr = int.Parse(str.Substring(9, 4), System.Globalization.NumberStyles.HexNumber);
                                }
                                if (Typestr == 0x02)
                                    offsetAddr = offsetAddr << 4;
                                else offsetAddr = offsetAddr << 16;
                            }
                            // Type 01 ends the file; for a .NUM file reading stops after the first
                            // record of at least 11 characters, whatever its type.
                            if (Typestr == 0x01 || finf.Extension.ToUpper() == ".NUM")
                            {
                                break;
                            }
                        }
                    }
                    str = tr.ReadLine();
                }
            }
            catch (FormatException)
            {
                // Only FormatException is turned into false; the reader is closed either way.
                return false;//Строка файла не в формате hex
            }
            finally
            {
                tr.Close();
            }
            if (IncorrectProgramFile)
                return false;
            return true;
        }

        /// <summary>
        /// Перевод hex файла прошивки в файл из строк по 128 слов (адрес строки и по 3 байта на слово) для загрузки в прибор.
        /// В файл попадают только строки, в которых есть код программы.
        /// Возвращает false, если hex файл некорректен; тогда файл для загрузки не создается.
        /// </summary>
        public unsafe bool OpenAndPripareFileMicroprograms(string hexPath, string binPath, Structures.DeviceComponents component)
        {
            UInt32[] ProgramMemory;
            if (!ImportHexFile(hexPath, out ProgramMemory))
                return false;

            ProgramsStackS = new List<ProgramsStack>();
            for (int row = 0; row < ProgramMemory.Length / 128; row++)
            {
                ProgramsStack Stack = new ProgramsStack();
                // Hex byte address 0x600 is word 384, row 3, written address 768, half the hex
                // address.
                Stack.adress = (UInt32)(row * 128 * 2);//На одно слово приходится 2 адреса памяти программ
                bool IsProgramData = false;

                for (int i = 0; i < 128; i++)
                {
                    UInt32 Word = ProgramMemory[row * 128 + i];
                    // A row is kept only if some word differs from the 0x00FFFFFF fill.
                    if (Word != 0x00FFFFFF)
                        IsProgramData = true;
                    // Stores the three low bytes of each word, lowest first; the always-zero
                    // fourth byte is dropped.
                    Stack.Data[i * 3] = (byte)Word;
                    Stack.Data[i * 3 + 1] = (byte)(Word >> 8);
                    Stack.Data[i * 3 + 2] = (byte)(Word >> 16);
                }
                if (IsProgramData)
                    ProgramsStackS.Add(Stack);
            }

            // File.Create overwrites any existing file; records follow in ascending address order
            // with no header.
            using (FileStream TargetStream = File.Create(binPath))
            {
                foreach (ProgramsStack Stack in ProgramsStackS)
                {
                    byte[] Data = CONVERTS.StructuraToByte(Stack);
                    TargetStream.Write(Data, 0, Data.Length);
                }
            }
            return true;
        }




    }
}
