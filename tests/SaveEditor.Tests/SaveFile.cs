using System;
using System.IO;
using System.Text;

namespace SaveEditor.Tests
{
    // Makes system files for the tests: hunter blocks after the quest area, their offsets
    // stored at byte 16 + 4 * slot, presence bytes at 4 + slot.
    public static class SaveFile
    {
        public const int HunterSize = 963884;
        public const int FirstHunter = 800000;
        // The files of one run, removed at the start of the next.
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "SaveEditor.Tests");

        static SaveFile()
        {
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
            Directory.CreateDirectory(Folder);
        }

        public static int Hunter(int slot)
        {
            return FirstHunter + slot * HunterSize;
        }

        public static byte[] New(params string[] names)
        {
            byte[] file = new byte[FirstHunter + 3 * HunterSize];
            for (int slot = 0; slot < 3; slot++)
            {
                BitConverter.GetBytes(Hunter(slot)).CopyTo(file, 16 + 4 * slot);
                if (slot < names.Length && names[slot] != null)
                {
                    file[4 + slot] = 1;
                    Encoding.UTF8.GetBytes(names[slot]).CopyTo(file, Hunter(slot));
                }
            }
            return file;
        }

        // Item box entry: 18 bits from byte 656 of a hunter, low bits first: 11-bit id, 7-bit count.
        public static void PutItem(byte[] file, int hunter, int index, int id, int count)
        {
            int value = id | count << 11;
            for (int bit = 0; bit < 18; bit++)
            {
                int at = hunter + 656 + (index * 18 + bit) / 8, shift = (index * 18 + bit) % 8;
                file[at] = (byte)(file[at] & ~(1 << shift) | (value >> bit & 1) << shift);
            }
        }

        public static int[] GetItem(byte[] file, int hunter, int index)
        {
            int value = 0;
            for (int bit = 0; bit < 18; bit++)
            {
                value |= (file[hunter + 656 + (index * 18 + bit) / 8] >> (index * 18 + bit) % 8 & 1) << bit;
            }
            return new[] { value & 2047, value >> 11 };
        }

        public static string Write(byte[] file)
        {
            string path = Path.Combine(Folder, "system_" + Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(path, file);
            return path;
        }
    }
}
