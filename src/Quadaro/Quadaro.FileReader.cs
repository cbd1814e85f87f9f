/*
 * Reads a whole file and returns its bytes as an uppercase hex string with no separators, two
 * characters per byte, so bytes 0A FF give "0AFF". The buffer starts at Length bytes, 4000 by
 * default, and doubles whenever it fills while data remains.
 */
using System.IO;
using System;

namespace Quadaro
{
    internal static class FileReader
    {
        public static string OpenBinary(string FileName) { return OpenBinary(FileName, 4000); }
        public static string OpenBinary(string FileName, int Length)
        {
            if (!File.Exists(FileName)) { throw new Exception("The file doesn't exist"); }
            FileStream GFile = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            byte[] GByte = new byte[Length];
            int GRead = 0;
            int Read;
            using (GFile)
            {
                while ((Read = GFile.Read(GByte, GRead, GByte.Length - GRead)) > 0)
                {
                    GRead += Read;
                    // A full buffer may be an exact fit, so one byte is probed: a 4000-byte file
                    // stops here, while a 4001st byte doubles the buffer to 8000 and is stored at
                    // index 4000.
                    if (GRead == GByte.Length)
                    {
                        int NextByte = GFile.ReadByte();
                        if (NextByte == -1)
                        {
                            break;
                        }
                        byte[] GNew = new byte[GByte.Length * 2];
                        Array.Copy(GByte, GNew, GByte.Length);
                        GNew[GRead] = (byte)NextByte;
                        GByte = GNew;
                        GRead++;
                    }
                }
            }
            byte[] Result = new byte[GRead];
            Array.Copy(GByte, Result, GRead);
            return BitConverter.ToString(Result).Replace("-", "");
        }
    }
}
