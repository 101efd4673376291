using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SaveEditor.Tests
{
    public class CatTests
    {
        private static readonly int C = SaveFile.Hunter(0) + 103462;
        private static readonly string[] Actions = File.ReadAllLines("Data/catActions.txt");
        private static readonly string[] Skills = File.ReadAllLines("Data/catSkills.txt");

        // Cat 1 "Tama" (sense type 0, group types 0), cat 2 empty, cat 3 "Mike".
        private static byte[] WithCats()
        {
            byte[] file = SaveFile.New("Alpha");
            Encoding.UTF8.GetBytes("Tama").CopyTo(file, C);
            BitConverter.GetBytes(1000u).CopyTo(file, C + 32);
            new byte[] { 10, 0, 50, 2 }.CopyTo(file, C + 36);
            new byte[] { 31, 9, 1, 0, 2, 3, 4, 5, 6, 7, 8, 10, 11 }.CopyTo(file, C + 56);
            new byte[] { 45, 38, 1, 2, 3, 4, 5, 6, 7, 8, 9 }.CopyTo(file, C + 72);
            new byte[] { 0, 13, 0, 11 }.CopyTo(file, C + 84);
            Encoding.UTF8.GetBytes("hi").CopyTo(file, C + 96);
            Encoding.UTF8.GetBytes("Bob").CopyTo(file, C + 156);
            Encoding.UTF8.GetBytes("Mike").CopyTo(file, C + 2 * 319);
            new byte[] { 0, 13, 0, 11 }.CopyTo(file, C + 2 * 319 + 84);
            return file;
        }

        private static string Slot(FormDriver d, int i)
        {
            return d.Get<TextBox>("txtBoxActOrSkl" + i).Text;
        }

        [Fact]
        public void ListShowsNamesAndAChosenCatsData()
        {
            using (var d = FormDriver.Opened(SaveFile.Write(WithCats()), "tabPageCat"))
            {
                ComboBox list = d.Get<ComboBox>("cmbBoxCatList");
                Assert.Equal(60, list.Items.Count);
                Assert.Equal(new object[] { "01:Tama", "02:------", "03:Mike" }, list.Items.Cast<object>().Take(3));
                Assert.Equal("Tama", d.Get<TextBox>("txtBoxCatName").Text);
                Assert.Equal(1000m, d.Get<NumericUpDown>("numUpDnCatExpPoint").Value);
                Assert.Equal(2, d.Get<ComboBox>("cmbBoxTarget").SelectedIndex);
                Assert.Equal("鬼人笛の技", Slot(d, 0));
                Assert.Equal(Actions[11], Slot(d, 12));
                d.Get<RadioButton>("rdBttonSkills1").PerformClick();
                Assert.Equal(Skills[45], Slot(d, 0));
                Assert.False(d.Get<TextBox>("txtBoxActOrSkl11").Visible);
                list.SelectedIndex = 2;
                Assert.Equal("Mike", d.Get<TextBox>("txtBoxCatName").Text);
            }
        }

        [Fact]
        public void TextsAreWrittenOnLeaveAndTooLongOrEmptyIsRefused()
        {
            byte[] file = WithCats();
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path, "tabPageCat"))
            {
                TextBox name = d.Get<TextBox>("txtBoxCatName");
                name.Text = "Ku";
                d.Raise(name, "OnLeave");
                TextBox intro = d.Get<TextBox>("txtBoxIntroduction");
                intro.Text = new string('あ', 21);
                d.AnswerMessage("OK");
                d.Raise(intro, "OnLeave");
                Assert.Contains("超出了3字节", d.Messages.Single());
                TextBox namer = d.Get<TextBox>("txtBoxNamedPerson");
                namer.Text = "";
                d.Raise(namer, "OnLeave");
                Assert.Equal("Bob", namer.Text);
                d.Click("buttonSaveFile");
            }
            Array.Clear(file, C, 4);
            Encoding.UTF8.GetBytes("Ku").CopyTo(file, C);
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void NumbersAreWritten()
        {
            byte[] file = WithCats();
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path, "tabPageCat"))
            {
                d.Get<NumericUpDown>("numUpDnCatExpPoint").Value = 70000;
                d.Get<NumericUpDown>("numUpDnCatGrade").Value = 20;
                d.Get<NumericUpDown>("numUpDnLoveIndex").Value = 77;
                d.Get<ComboBox>("cmbBoxTarget").SelectedIndex = 4;
                d.Click("buttonSaveFile");
            }
            BitConverter.GetBytes(70000u).CopyTo(file, C + 32);
            new byte[] { 20, 0, 77, 4 }.CopyTo(file, C + 36);
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void ChangedSenseTypeRebuildsActionsAndSkillsAndOkWritesThem()
        {
            byte[] file = WithCats();
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path, "tabPageCat"))
            {
                d.Get<ComboBox>("cmbBoxCatSenseType").SelectedIndex = 2;
                Assert.Equal(Actions[0x1e], Slot(d, 0));
                Assert.Equal("----", Slot(d, 4));
                d.Click("bttnCatModifyOK");
                d.Click("buttonSaveFile");
            }
            file[C + 37] = 2;
            new byte[] { 0x1e, 0, 9, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 }.CopyTo(file, C + 56);
            new byte[] { 16, 18, 0, 0, 0, 0, 0, 0, 0, 0, 0 }.CopyTo(file, C + 72);
            file[C + 40] = 0x1e;
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void GroupTypeChangeIsKeptWhenTheSenseTypeChanges()
        {
            string path = SaveFile.Write(WithCats());
            using (var d = FormDriver.Opened(path, "tabPageCat"))
            {
                ComboBox group = d.Get<ComboBox>("cmbBoxActOrSklType");
                group.SelectedIndex = 3;
                d.Get<ComboBox>("cmbBoxCatSenseType").SelectedIndex = 2;
                Assert.Equal(3, group.SelectedIndex);
                d.Click("bttnCatModifyOK");
                d.Click("buttonSaveFile");
            }
            byte[] saved = File.ReadAllBytes(path);
            Assert.Equal(new byte[] { 2, 3, 9 }, new[] { saved[C + 37], saved[C + 84], saved[C + 85] });
        }

        [Fact]
        public void GroupTypeChangedBackShowsTheCatAsItWas()
        {
            byte[] file = WithCats();
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path, "tabPageCat"))
            {
                ComboBox group = d.Get<ComboBox>("cmbBoxActOrSklType");
                group.SelectedIndex = 3;
                Assert.Equal("----", Slot(d, 4));
                Assert.Equal("", Slot(d, 9));
                group.SelectedIndex = 0;
                Assert.Equal(Actions[2], Slot(d, 4));
                Assert.Equal(Actions[11], Slot(d, 12));
                d.Click("bttnCatModifyOK");
                d.Click("buttonSaveFile");
            }
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void HoveringASlotOffersItsNamesAndPickingWritesIt()
        {
            byte[] file = WithCats();
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path, "tabPageCat"))
            {
                d.Raise(d.Get<TextBox>("txtBoxActOrSkl4"), "OnMouseEnter");
                ComboBox names = d.Get<ComboBox>("cmbBoxActOrSklList");
                Assert.True(names.Visible);
                Assert.Equal(13, names.Items.Count);
                names.SelectedItem = "小タル爆弾の技";
                Assert.Equal("小タル爆弾の技", Slot(d, 4));
                d.Click("buttonSaveFile");
                // hovering alone changes nothing
                d.Raise(d.Get<TextBox>("txtBoxActOrSkl4"), "OnMouseEnter");
                Assert.Equal("小タル爆弾の技", names.Text);
                Assert.False((bool)d.Field("unsavedState"));
                d.Get<RadioButton>("rdBttonSkills1").PerformClick();
                d.Raise(d.Get<TextBox>("txtBoxActOrSkl4"), "OnMouseEnter");
                names.SelectedItem = "防御強化の術【小】";
                d.Click("buttonSaveFile");
            }
            file[C + 60] = (byte)Array.IndexOf(Actions, "小タル爆弾の技");
            file[C + 76] = 70;
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }
    }
}
