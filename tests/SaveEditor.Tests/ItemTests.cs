using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SaveEditor.Tests
{
    public class ItemTests
    {
        private static readonly int H = SaveFile.Hunter(0);

        private static byte[] WithItems()
        {
            byte[] file = SaveFile.New("Alpha");
            for (int i = 0; i < 1400; i++)
            {
                SaveFile.PutItem(file, H, i, i % 7 == 0 ? 0 : i + 1, i % 7 == 0 ? 0 : i % 90 + 1);
            }
            return file;
        }

        [Fact]
        public void BoxShowsTheChosenPageAndLine()
        {
            using (var d = FormDriver.Opened(SaveFile.Write(WithItems()), "tabPageItems"))
            {
                Assert.Equal("2", d.Get<TextBox>("textBoxItemName1").Text);
                Assert.Equal("----", d.Get<TextBox>("textBoxItemName0").Text);
                d.Get<NumericUpDown>("numUpDnItemsPage").Value = 14;
                d.Get<NumericUpDown>("numUpDnItemsLine").Value = 10;
                // entry 1399: id 1400, count 1399 % 90 + 1
                Assert.Equal("1400", d.Get<TextBox>("textBoxItemName9").Text);
                Assert.Equal(50m, d.Get<NumericUpDown>("numUpDnItemNum9").Value);
                VScrollBar bar = d.Get<VScrollBar>("vScrBarItem");
                Assert.Equal(139, bar.Value);
                bar.Value = 25;
                d.Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 25));
                Assert.Equal(3m, d.Get<NumericUpDown>("numUpDnItemsPage").Value);
                Assert.Equal("252", d.Get<TextBox>("textBoxItemName1").Text);
            }
        }

        [Fact]
        public void PickingANameWritesTheIdAndKeepsTheNeighbours()
        {
            byte[] file = WithItems();
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path, "tabPageItems"))
            {
                d.Get<NumericUpDown>("numUpDnItemsPage").Value = 2;
                d.Get<NumericUpDown>("numUpDnItemsLine").Value = 4;
                // every bit position of an entry within its bytes: boxes 0 to 3
                for (int box = 0; box < 4; box++)
                {
                    d.Raise(d.Get<TextBox>("textBoxItemName" + box), "OnMouseEnter");
                    ComboBox names = d.Get<ComboBox>("cBoxItemName");
                    Assert.True(names.Visible);
                    names.SelectedIndex = 2047 - box;
                    Assert.Equal((2047 - box).ToString(), d.Get<TextBox>("textBoxItemName" + box).Text);
                }
                d.Click("buttonSaveFile");
            }
            for (int box = 0; box < 4; box++)
            {
                int index = 130 + box;
                SaveFile.PutItem(file, H, index, 2047 - box, SaveFile.GetItem(file, H, index)[1]);
            }
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void CountIsWrittenAndAHeldItemKeepsAtLeastOne()
        {
            byte[] file = WithItems();
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path, "tabPageItems"))
            {
                for (int box = 1; box < 5; box++)
                {
                    d.Get<NumericUpDown>("numUpDnItemNum" + box).Value = 90 + box;
                }
                d.Get<NumericUpDown>("numUpDnItemNum5").Value = 0;
                Assert.Equal(1m, d.Get<NumericUpDown>("numUpDnItemNum5").Value);
                d.Click("buttonSaveFile");
            }
            for (int box = 1; box < 5; box++)
            {
                SaveFile.PutItem(file, H, box, box + 1, 90 + box);
            }
            SaveFile.PutItem(file, H, 5, 6, 1);
            Assert.True(file.SequenceEqual(File.ReadAllBytes(path)));
        }

        [Fact]
        public void AllTo99SetsEveryHeldItem()
        {
            byte[] file = WithItems();
            string path = SaveFile.Write(file);
            using (var d = FormDriver.Opened(path, "tabPageItems"))
            {
                d.Click("bttnAllItem99");
                Assert.Equal(99m, d.Get<NumericUpDown>("numUpDnItemNum1").Value);
                d.Click("buttonSaveFile");
            }
            byte[] saved = File.ReadAllBytes(path);
            for (int i = 0; i < 1400; i++)
            {
                Assert.Equal(i % 7 == 0 ? new[] { 0, 0 } : new[] { i + 1, 99 }, SaveFile.GetItem(saved, H, i));
            }
        }
    }
}
