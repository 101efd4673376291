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

        public static string Write(byte[] file)
        {
            string path = Path.Combine(Path.GetTempPath(), "system_" + Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(path, file);
            return path;
        }
    }
}
