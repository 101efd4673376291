/*
 * Builds the main form through FormDriver with no save file opened and checks its starting state:
 * five tabs, thirteen read-only slot boxes in panel1, the pick list placed on the last box, and
 * which buttons are enabled.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SaveEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormShowsFiveTabsAndThirteenCatSlots()
        {
            using (var d = new FormDriver())
            {
                Assert.Equal(5, d.Get<TabControl>("tabControl1").TabPages.Count);
                Panel panel1 = d.Get<Panel>("panel1");
                for (int i = 0; i < 13; i++)
                {
                    // Passing false searches only panel1's direct children, and Single() fails the
                    // test if a name matches no control or more than one.
                    TextBox box = (TextBox)panel1.Controls.Find("txtBoxActOrSkl" + i, false).Single();
                    Assert.True(box.ReadOnly);
                }
                // the pick list lies over the 13th box
                Assert.Equal(d.Get<ComboBox>("cmbBoxActOrSklList").Bounds.Location, panel1.Controls.Find("txtBoxActOrSkl12", false)[0].Location);
                // No file open: only 打开存档 can be used.
                Assert.True(d.Get<Button>("buttonOpenFile").Enabled);
                Assert.False(d.Get<Button>("buttonSaveFile").Enabled);
            }
        }
    }
}
