using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Quadaro
{
    internal static class Inventory
    {
        /// <summary>
        /// Content is uppercase hex, two characters a byte; a record is 36 bytes: a 4-byte
        /// little-endian item ID (0 for an empty slot), then a 32-byte ASCII name padded with zeros.
        /// </summary>
        public static int Parse(string Character, string Content, ref Dictionary<string, ArrayList> Collector)
        {
            if (Content.Length % 72 != 0) { throw new Exception("The file isn't a whole number of records"); }
            int Count = 0;
            for (int Record = 0; Record < Content.Length; Record += 72)
            {
                byte[] Bytes = new byte[36];
                for (int Byte = 0; Byte < 36; Byte++)
                {
                    Bytes[Byte] = Convert.ToByte(Content.Substring(Record + Byte * 2, 2), 16);
                }
                string Name = Encoding.ASCII.GetString(Bytes, 4, 32).TrimEnd('\0');
                if (BitConverter.ToUInt32(Bytes, 0) == 0 || Name.IndexOf(Exclude.Exclusive, StringComparison.OrdinalIgnoreCase) < 0) { continue; }
                if (!Collector.ContainsKey(Name)) { Collector[Name] = new ArrayList(); }
                Collector[Name].Add(Character);
                Count++;
            }
            return Count;
        }
    }
}
