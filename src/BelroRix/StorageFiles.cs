/*
 * Reads files in chunks, appends chunks to files, creates empty target files, reports sizes and
 * gzip-compresses or decompresses whole files. Chunked reading runs through public fields: a
 * caller sets LoadFilePathName and LoadOffsetFile, calls OpenPitchFile and must move
 * LoadOffsetFile forward itself, since the method leaves it unchanged. Writing runs the other way:
 * PripareFile empties the target and each SavePitchFile call appends the next chunk, so chunks
 * must arrive in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;

namespace BelroRix
{
    public class StorageFiles
    {
        /// <summary>
        /// Устанавливается вручную перед вызовом одной из процедур - 
        /// тип загружаемого файла 
        /// </summary>
        public int LoadTypeFile;
        public string LoadFilePathName;
        public byte[] LoadMD5File;
        public long LoadOffsetFile;
        public long LoadSizeFile;
        /// <summary>
        /// Returns len bytes, or fewer when less remains: a 1000-byte file with LoadOffsetFile 900
        /// and len 256 gives 100 bytes, and at the end of the file an empty array. Errors opening
        /// the file reach the caller.
        /// </summary>
        public byte[] OpenPitchFile(int len)
        {
            byte[] Data;
            using (FileStream TargetStream = File.OpenRead(LoadFilePathName))
            {
                TargetStream.Position = LoadOffsetFile;
                if ((TargetStream.Length - TargetStream.Position) > len)
                {
                    Data = new byte[len];
                }
                else
                {
                    Data = new byte[TargetStream.Length - TargetStream.Position];
                }
                TargetStream.Read(Data, 0, Data.Length);
            }
            return Data;
        }
        /// <summary>
        /// FileMode.Append creates a missing file and writes after existing content; any exception
        /// gives false.
        /// </summary>
        public bool SavePitchFile(string FilePathName, byte[] Data)
        {
            try
            {
                using (FileStream TargetStream = File.Open(FilePathName, FileMode.Append))
                {
                    TargetStream.Write(Data, 0, Data.Length);
                    TargetStream.Flush();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// File.Delete does not fail for a missing file, but it runs outside the try, so its other
        /// exceptions reach the caller instead of giving false.
        /// </summary>
        public bool PripareFile(string FilePathName)
        {
            File.Delete(FilePathName);
            try
            {
                // FileMode.Create leaves a zero-length file for SavePitchFile to append to.
                using (FileStream TargetStream = File.Open(FilePathName, FileMode.Create))
                {
                    TargetStream.Flush();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        public long GetSizeOfFile(string FileName)
        {
            // Length throws FileNotFoundException when the file does not exist.
            FileInfo fileInf = new FileInfo(FileName);
            return fileInf.Length;

        }


        /// <summary>
        /// Writes one gzip stream; the GZipStream is disposed first so its trailer is written
        /// before the output file closes, and any failure gives false.
        /// </summary>
        public bool CompressFileToZip(string OriginalPathFileName, string ZipPathFileName)
        {
            try
            {
                using (FileStream OriginalFileStream = File.OpenRead(OriginalPathFileName))
                {
                    using (FileStream CompressedFileStream = File.Create(ZipPathFileName))
                    {
                        using (GZipStream Compressor = new GZipStream(CompressedFileStream, CompressionMode.Compress))
                        {
                            OriginalFileStream.CopyTo(Compressor);
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Expects a gzip stream as CompressFileToZip writes; any failure, bad data included, gives
        /// false.
        /// </summary>
        public bool DecompressZipToFile(string ZipPathFileName, string OutPathFileName)
        {
            try
            {
                using (FileStream OriginalFileStream = File.OpenRead(ZipPathFileName))
                {
                    using (FileStream DeCompressedFileStream = File.Create(OutPathFileName))
                    {
                        using (GZipStream Decompressor = new GZipStream(OriginalFileStream, CompressionMode.Decompress))
                        {
                            Decompressor.CopyTo(DeCompressedFileStream);
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

    }
}
