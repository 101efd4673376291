using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SaveEditor.Tests
{
    public class FileTests
    {
        [Fact]
        public void OpenShowsFirstHunterWithData()
        {
            byte[] file = SaveFile.New(null, "Alpha");
            int h = SaveFile.Hunter(1);
            BitConverter.GetBytes(4321u).CopyTo(file, h + 5242);
            BitConverter.GetBytes((ushort)12).CopyTo(file, h + 653530);
            using (var d = FormDriver.Opened(SaveFile.Write(file)))
            {
                Assert.True(d.Get<RadioButton>("radioBttnHunter1").Checked);
                Assert.Equal("Alpha", d.Get<TextBox>("textBoxHunterName").Text);
                Assert.Equal(4321m, d.Get<NumericUpDown>("numUpDnMoney").Value);
                Assert.Equal(12m, d.Get<NumericUpDown>("numUpDnTaskNum1").Value);
                Assert.Equal("12", d.Get<Label>("label1TaskNumCount").Text);
            }
        }

        [Fact]
        public void EditsAreWrittenOnSaveAndNothingElse()
        {
            byte[] file = SaveFile.New("Alpha");
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path))
            {
                d.Get<NumericUpDown>("numUpDnMoney").Value = 123456;
                TextBox name = d.Get<TextBox>("textBoxHunterName");
                name.Text = "Beta";
                d.Raise(name, "OnLeave");
                d.Get<RadioButton>("rdBttnGenderFM").PerformClick();
                d.Get<NumericUpDown>("numUpDnTaskNum2").Value = 7;
                d.Click("buttonSaveFile");
                Assert.False((bool)d.Field("unsavedState"));
            }
            int h = SaveFile.Hunter(0);
            BitConverter.GetBytes(123456u).CopyTo(file, h + 36);
            BitConverter.GetBytes(123456u).CopyTo(file, h + 5242);
            Array.Clear(file, h, 5);
            Encoding.UTF8.GetBytes("Beta").CopyTo(file, h);
            Encoding.UTF8.GetBytes("Beta").CopyTo(file, h + 103405);
            file[h + 608] = 1;
            file[h + 103358] = 1;
            file[h + 653532] = 7;
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void SwitchingWithUnsavedEditsAsksAndNoDropsThem()
        {
            byte[] file = SaveFile.New("Alpha", "Gamma");
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path))
            {
                d.Get<NumericUpDown>("numUpDnMoney").Value = 99;
                d.AnswerMessage("No");
                d.Get<RadioButton>("radioBttnHunter1").Checked = true;
                Assert.Equal(0, d.Unanswered);
                Assert.Contains("是否先保存", d.Messages.Single());
                Assert.Equal("Gamma", d.Get<TextBox>("textBoxHunterName").Text);
                d.Get<RadioButton>("radioBttnHunter0").Checked = true;
                Assert.Equal(0m, d.Get<NumericUpDown>("numUpDnMoney").Value);
            }
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void BackupImportIntoEmptySlotAndDelete()
        {
            string path = SaveFile.Write(SaveFile.New("Alpha"));
            string backup = Path.Combine(SaveFile.Folder, Guid.NewGuid().ToString("N") + ".bin");
            using (var d = FormDriver.Opened(path))
            {
                d.AnswerFile(backup);
                d.Click("bttnBackupHunter");
                Assert.Equal(SaveFile.HunterSize, new FileInfo(backup).Length);

                d.Get<RadioButton>("radioBttnHunter2").Checked = true;
                Assert.False(d.Get<Button>("bttnBackupHunter").Enabled);
                Assert.True(d.Get<Button>("bttnInputHunter").Enabled);
                d.AnswerFile(backup);
                d.Click("bttnInputHunter");
                Assert.Equal("Alpha", d.Get<TextBox>("textBoxHunterName").Text);
                Assert.True(d.Get<Button>("bttnDeleteHunter").Enabled);
                d.Click("buttonSaveFile");
                Assert.Equal(1, ReadByte(path, 6));

                d.AnswerMessage("Yes");
                d.Click("bttnDeleteHunter");
                Assert.False(d.Get<Button>("bttnBackupHunter").Enabled);
            }
            byte[] saved = File.ReadAllBytes(path);
            Assert.Equal(0, saved[6]);
            Assert.Equal("Alpha", Encoding.UTF8.GetString(saved, SaveFile.Hunter(2), 5));
        }

        [Fact]
        public void CloseLeavesOnlyOpenUsable()
        {
            using (var d = FormDriver.Opened(SaveFile.Write(SaveFile.New("Alpha"))))
            {
                Assert.True(d.Get<GroupBox>("groupBox1").Enabled);
                d.Get<NumericUpDown>("numUpDnMoney").Value = 5;
                d.AnswerMessage("No");
                d.Click("buttonCloseFile");
                Assert.Null(d.Field("systemFS"));
                Assert.True(d.Get<Button>("buttonOpenFile").Enabled);
                foreach (string name in new[] { "buttonSaveFile", "buttonCloseFile", "bttnInputHunter", "bttnBackupHunter" })
                {
                    Assert.False(d.Get<Button>(name).Enabled, name);
                }
                Assert.False(d.Get<GroupBox>("groupBox1").Enabled);
                Assert.False(d.Get<TabControl>("tabControl1").TabPages[4].Enabled);
            }
        }

        [Fact]
        public void ClosingTheWindowWithUnsavedEditsCanBeCancelled()
        {
            using (var d = FormDriver.Opened(SaveFile.Write(SaveFile.New("Alpha"))))
            {
                d.Get<NumericUpDown>("numUpDnMoney").Value = 5;
                d.AnswerMessage("Cancel");
                d.Form.Close();
                Assert.Equal(0, d.Unanswered);
                Assert.False(d.Form.IsDisposed);
                Assert.NotNull(d.Field("systemFS"));
            }
        }

        [Fact]
        public void EmptyNameAndWrongSizeBackupAreRefused()
        {
            string path = SaveFile.Write(SaveFile.New("Alpha"));
            string wrong = Path.Combine(SaveFile.Folder, Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(wrong, new byte[100]);
            using (var d = FormDriver.Opened(path))
            {
                TextBox name = d.Get<TextBox>("textBoxHunterName");
                name.Text = "";
                d.AnswerMessage("OK");
                d.Raise(name, "OnLeave");
                Assert.Equal("Alpha", name.Text);

                d.Get<RadioButton>("radioBttnHunter1").Checked = true;
                d.AnswerFile(wrong);
                d.AnswerMessage("OK");
                d.Click("bttnInputHunter");
                Assert.Contains("文件大小不符合要求", d.Messages.Last());
                Assert.Equal(0, ReadByte(path, 5));
                Assert.False(d.Get<Button>("bttnBackupHunter").Enabled);
            }
        }

        private static int ReadByte(string path, int offset)
        {
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fs.Seek(offset, SeekOrigin.Begin);
                return fs.ReadByte();
            }
        }
    }
}
