// Stand-in for the archive library: only the members that the project calls, writing real
// RPF7 archives with OPEN encryption. The whole outermost archive is written anew after each call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CodeWalker.GameFiles
{
    /// <summary>
    /// This stub defines only OPEN, and both CreateNew overloads ignore their encryption argument;
    /// CodeWalker's enum also has NONE, AES and NG, and its archives are written with the
    /// encryption chosen.
    /// </summary>
    public enum RpfEncryption
    {
        OPEN
    }

    public class RpfDirectoryEntry
    {
        internal RpfFile File;
        // Each value is an RpfDirectoryEntry, an RpfFile (a nested archive) or a byte[] (a file).
        internal SortedDictionary<string, object> Entries = new SortedDictionary<string, object>(StringComparer.Ordinal);
    }

    public class RpfFile
    {
        private string path;
        private RpfFile parent;

        public RpfDirectoryEntry Root { get; private set; }

        private RpfFile()
        {
            Root = new RpfDirectoryEntry { File = this };
        }

        public static RpfFile CreateNew(string folder, string fileName, RpfEncryption encryption)
        {
            RpfFile file = new RpfFile { path = Path.Combine(folder, fileName) };
            using (FileStream stream = new FileStream(file.path, FileMode.CreateNew))
            {
                byte[] data = file.Build();
                stream.Write(data, 0, data.Length);
            }
            return file;
        }

        public static RpfFile CreateNew(RpfDirectoryEntry dir, string name, RpfEncryption encryption)
        {
            RpfFile file = new RpfFile { parent = dir.File };
            Add(dir, name, file);
            return file;
        }

        public static RpfDirectoryEntry CreateDirectory(RpfDirectoryEntry dir, string name)
        {
            RpfDirectoryEntry entry = new RpfDirectoryEntry { File = dir.File };
            Add(dir, name, entry);
            return entry;
        }

        public static void CreateFile(RpfDirectoryEntry dir, string name, byte[] data)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            Add(dir, name, data);
        }

        private static void Add(RpfDirectoryEntry dir, string name, object entry)
        {
            dir.Entries.Add(name, entry);
            dir.File.Save();
        }

        private void Save()
        {
            if (parent != null) parent.Save();
            else File.WriteAllBytes(path, Build());
        }

        private byte[] Build()
        {
            // Entry 0 is the root; each directory's children stand together, in name order.
            List<KeyValuePair<string, object>> entries = new List<KeyValuePair<string, object>>();
            entries.Add(new KeyValuePair<string, object>("", Root));
            Dictionary<RpfDirectoryEntry, int> firstChild = new Dictionary<RpfDirectoryEntry, int>();
            for (int i = 0; i < entries.Count; i++)
            {
                RpfDirectoryEntry dir = entries[i].Value as RpfDirectoryEntry;
                if (dir == null) continue;
                firstChild[dir] = entries.Count;
                entries.AddRange(dir.Entries);
            }

            MemoryStream names = new MemoryStream();
            int[] nameOffsets = new int[entries.Count];
            for (int i = 0; i < entries.Count; i++)
            {
                nameOffsets[i] = (int)names.Length;
                byte[] name = Encoding.ASCII.GetBytes(entries[i].Key + "\0");
                names.Write(name, 0, name.Length);
            }
            names.SetLength((names.Length + 15) / 16 * 16);

            MemoryStream output = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(0x52504637u);
            writer.Write(entries.Count);
            writer.Write((int)names.Length);
            writer.Write(0x4E45504Fu);
            long dataPosition = (16 + 16 * entries.Count + names.Length + 511) / 512 * 512;
            List<byte[]> contents = new List<byte[]>();
            for (int i = 0; i < entries.Count; i++)
            {
                object value = entries[i].Value;
                RpfDirectoryEntry dir = value as RpfDirectoryEntry;
                if (dir != null)
                {
                    writer.Write(nameOffsets[i]);
                    writer.Write(0x7FFFFF00u);
                    writer.Write(firstChild[dir]);
                    writer.Write(dir.Entries.Count);
                    continue;
                }
                RpfFile nested = value as RpfFile;
                byte[] data = nested != null ? nested.Build() : (byte[])value;
                writer.Write((ulong)nameOffsets[i] | (ulong)(dataPosition / 512) << 40);
                writer.Write(data.Length);
                writer.Write(0);
                contents.Add(data);
                dataPosition += (data.Length + 511) / 512 * 512;
            }
            writer.Flush();
            names.WriteTo(output);
            foreach (byte[] data in contents)
            {
                output.SetLength((output.Length + 511) / 512 * 512);
                output.Position = output.Length;
                output.Write(data, 0, data.Length);
            }
            output.SetLength((output.Length + 511) / 512 * 512);
            return output.ToArray();
        }
    }
}
