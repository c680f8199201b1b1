/*
 * Parses an archive held in memory. It checks two header values, loads each 16-byte entry and the
 * name table, then walks the directory tree from entry 0. Each slash-joined file path is mapped to
 * a copy of its stored bytes, and only uncompressed file entries are accepted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Addon_Creator_Vehicles.Tests
{
    /// <summary>Reads an RPF7 archive with OPEN encryption into its file paths and bytes.</summary>
    internal static class RpfReader
    {
        public static Dictionary<string, byte[]> Read(byte[] archive)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(archive));
            // The header is a tag, the entry count, the name table length and a second tag, and a
            // wrong tag throws InvalidDataException.
            if (reader.ReadUInt32() != 0x52504637) throw new InvalidDataException("magic");
            int count = reader.ReadInt32();
            int namesLength = reader.ReadInt32();
            if (reader.ReadUInt32() != 0x4E45504F) throw new InvalidDataException("encryption");
            byte[][] entries = new byte[count][];
            for (int i = 0; i < count; i++) entries[i] = reader.ReadBytes(16);
            byte[] names = reader.ReadBytes(namesLength);
            Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
            // Entry 0 is the root directory, so top-level files get no leading slash.
            ReadDirectory(archive, entries, names, 0, "", files);
            return files;
        }

        private static void ReadDirectory(byte[] archive, byte[][] entries, byte[] names, int index, string path, Dictionary<string, byte[]> files)
        {
            // A directory entry holds the index of its first child at byte 8 and its child count
            // at byte 12.
            int first = BitConverter.ToInt32(entries[index], 8);
            int count = BitConverter.ToInt32(entries[index], 12);
            string previous = null;
            for (int i = first; i < first + count; i++)
            {
                byte[] entry = entries[i];
                string name = Name(names, BitConverter.ToUInt16(entry, 0));
                // Siblings must be in strictly ascending ordinal order, so a repeated name also
                // throws.
                if (previous != null && string.CompareOrdinal(previous, name) >= 0) throw new InvalidDataException("order");
                previous = name;
                if (BitConverter.ToUInt32(entry, 4) == 0x7FFFFF00)
                {
                    ReadDirectory(archive, entries, names, i, path + name + "/", files);
                    continue;
                }
                ulong word = BitConverter.ToUInt64(entry, 0);
                // Bits 16 to 39 of the entry's first eight bytes must be zero.
                if ((word >> 16 & 0xFFFFFF) != 0) throw new InvalidDataException("compressed");
                byte[] data = new byte[BitConverter.ToInt32(entry, 8)];
                // The top 24 bits give the data offset in 512-byte blocks, so a value of 3 starts
                // the copy at byte 1536.
                Array.Copy(archive, (long)(word >> 40) * 512, data, 0, data.Length);
                files.Add(path + name, data);
            }
        }

        private static string Name(byte[] names, int offset)
        {
            // A name runs from its offset up to the next zero byte.
            int end = Array.IndexOf(names, (byte)0, offset);
            return Encoding.ASCII.GetString(names, offset, end - offset);
        }
    }
}
