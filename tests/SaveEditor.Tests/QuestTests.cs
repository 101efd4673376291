using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SaveEditor.Tests
{
    public class QuestTests : IDisposable
    {
        // The folder dialogs open on the program's folder, where the exports land.
        private static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;

        private static int Slot(int i)
        {
            return 59930 + 5120 * i;
        }

        private static byte[] Data(int length, int first)
        {
            return Enumerable.Range(first, length).Select(v => (byte)(v % 250 + 1)).ToArray();
        }

        // Quests 1020001 in slot 1 and 1120003 in slot 3, with their unlock bits set.
        private static byte[] WithQuests()
        {
            byte[] file = SaveFile.New("Alpha");
            BitConverter.GetBytes(1020001).CopyTo(file, Slot(0));
            file[Slot(0) + 4] = 16;
            Data(40, 0).CopyTo(file, Slot(0) + 8);
            BitConverter.GetBytes(1120003).CopyTo(file, Slot(2));
            file[Slot(2) + 4] = 16;
            Data(30, 100).CopyTo(file, Slot(2) + 8);
            file[42106] = 1;
            file[42108] = 1;
            return file;
        }

        private static FormDriver OpenQuests(string path)
        {
            FormDriver d = FormDriver.Opened(path, "tabPageQuest");
            d.Click("buttonReadQuest");
            return d;
        }

        private static ListView List(FormDriver d)
        {
            return d.Get<ListView>("listViewQuests");
        }

        public void Dispose()
        {
            foreach (string f in Directory.GetFiles(Here, "q*.arc").Concat(Directory.GetFiles(Here, "q*_Head.bin")))
            {
                File.Delete(f);
            }
        }

        [Fact]
        public void ListShowsTheSlotsOnceAndCountsTheQuests()
        {
            using (var d = OpenQuests(SaveFile.Write(WithQuests())))
            {
                d.Click("buttonReadQuest");
                Assert.Equal(140, List(d).Items.Count);
                ListViewItem first = List(d).Items[0];
                Assert.Equal(new[] { "1", "00EA1A", "1020001", "000010", "000028" },
                             first.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal("[null]", List(d).Items[1].SubItems[2].Text);
                Assert.Equal("共有DLC任务2个。", d.Get<StatusStrip>("statusStrip1").Items[1].Text);
            }
        }

        [Fact]
        public void WithNoQuestTheGuildValueIsWritten()
        {
            string path = SaveFile.Write(SaveFile.New("Alpha"));
            using (var d = OpenQuests(path))
            {
                Assert.Equal("[null]", List(d).Items[0].SubItems[2].Text);
            }
            byte[] saved = File.ReadAllBytes(path);
            Assert.Equal(new byte[] { 0xCC, 0x0E }, saved.Skip(42126).Take(2));
        }

        [Fact]
        public void ExportAllWritesEveryQuestAndAsksBeforeOverwriting()
        {
            byte[] file = WithQuests();
            BitConverter.GetBytes(1110001).CopyTo(file, Slot(4));
            Data(20, 50).CopyTo(file, Slot(4) + 8);
            foreach (string id in new[] { "1020001", "1120003", "1110001" })
            {
                File.WriteAllBytes(Path.Combine(Here, "q" + id + ".arc"), new byte[] { 9 });
            }
            using (var d = OpenQuests(SaveFile.Write(file)))
            {
                d.AnswerFolder();
                d.AnswerMessage("No");
                d.AnswerMessage("OK");
                d.Click("buttonOutputAllQuest");
                Assert.Equal(0, d.Unanswered);
                // "No" keeps every existing file
                Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(Path.Combine(Here, "q1110001.arc")));

                d.AnswerFolder();
                d.AnswerMessage("Yes");
                d.AnswerMessage("OK");
                d.Click("buttonOutputAllQuest");
                Assert.Equal(0, d.Unanswered);
            }
            Assert.Equal(Data(40, 0), File.ReadAllBytes(Path.Combine(Here, "q1020001.arc")));
            Assert.Equal(Data(30, 100), File.ReadAllBytes(Path.Combine(Here, "q1120003.arc")));
            Assert.Equal(Data(20, 50), File.ReadAllBytes(Path.Combine(Here, "q1110001.arc")));
            byte[] head = File.ReadAllBytes(Path.Combine(Here, "q1120003_Head.bin"));
            Assert.Equal(BitConverter.GetBytes(1120003).Concat(new byte[] { 16, 0, 0, 0 }), head);
        }

        [Fact]
        public void ImportWritesTheArcAndItsHeadIntoTheSelectedSlot()
        {
            byte[] file = WithQuests();
            string path = SaveFile.Write(file);
            string arc = Path.Combine(SaveFile.Folder, "q1010101.arc");
            File.WriteAllBytes(arc, Data(50, 7));
            byte[] head = BitConverter.GetBytes(1010101).Concat(new byte[] { 20, 0, 0, 0 }).ToArray();
            File.WriteAllBytes(Path.Combine(SaveFile.Folder, "q1010101_Head.bin"), head);
            using (var d = OpenQuests(path))
            {
                List(d).Items[5].Selected = true;
                d.AnswerFile(arc);
                d.AnswerMessage("OK");
                d.Click("buttonInputCurrQuest");
                Assert.Equal("1010101", List(d).Items[5].SubItems[2].Text);
            }
            head.CopyTo(file, Slot(5));
            Data(50, 7).CopyTo(file, Slot(5) + 8);
            file[42106 + 36 / 8] |= 1 << 36 % 8;
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void ImportIsRefusedWithoutHeadForAnEmptySlotOrWithoutASelection()
        {
            byte[] file = WithQuests();
            string path = SaveFile.Write(file);
            string arc = Path.Combine(SaveFile.Folder, "lonely.arc");
            File.WriteAllBytes(arc, Data(50, 7));
            using (var d = OpenQuests(path))
            {
                d.AnswerMessage("OK");
                d.Click("buttonInputCurrQuest");
                Assert.Contains("请先选择配信列表写入位置", d.Messages.Single());

                List(d).Items[5].Selected = true;
                d.AnswerFile(arc);
                d.Click("buttonInputCurrQuest");
                Assert.Contains("不存在。无法导入", d.Get<StatusStrip>("statusStrip1").Items[1].Text);
            }
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void DeleteZeroesTheSelectedSlotsAndClearsTheirUnlockBits()
        {
            byte[] file = WithQuests();
            string path = SaveFile.Write(file);
            using (var d = OpenQuests(path))
            {
                // The empty row 2 between the two quests is passed over.
                List(d).Items[0].Selected = true;
                List(d).Items[1].Selected = true;
                List(d).Items[2].Selected = true;
                d.AnswerMessage("OK");
                d.Click("buttonDelCurrQuest");
                Assert.Equal("[null]", List(d).Items[2].SubItems[2].Text);
                Assert.Contains("已删除", d.Messages.Single());
            }
            Array.Clear(file, Slot(0), 5120);
            Array.Clear(file, Slot(2), 5120);
            file[42106] = 0;
            file[42108] = 0;
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void ExportOneWritesTheSelectedQuestsFiles()
        {
            using (var d = OpenQuests(SaveFile.Write(WithQuests())))
            {
                List(d).Items[2].Selected = true;
                d.AnswerFolder();
                d.AnswerMessage("OK");
                d.Click("buttonOutputCurrQuest");
                Assert.Equal(0, d.Unanswered);
            }
            Assert.Equal(Data(30, 100), File.ReadAllBytes(Path.Combine(Here, "q1120003.arc")));
            Assert.Equal(8, new FileInfo(Path.Combine(Here, "q1120003_Head.bin")).Length);
            Assert.False(File.Exists(Path.Combine(Here, "q1020001.arc")));
        }
    }
}
