/*
 * Exercises the demo form end to end: each test writes reader field lines to a temp file, points
 * READER_FIELD at it, builds and shows Main, then switches tabs and clicks buttons as a user would
 * and checks what the form fills in. Controls are looked up by name anywhere in the form tree, so
 * renaming one in the designer breaks these tests. Open sets form and fieldPath and Close releases
 * them after each test, so every test must call Open first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace R_HH_M3O_LEG42_USB_SDK.NET_DEMO.Tests
{
    /// <summary>
    /// Drives the real Main form under Xvfb, with the reader stand-in from stubs/ working on a
    /// field file that each test writes.
    /// </summary>
    [TestFixture]
    public class MainTests
    {
        /// <summary>
        /// The first line is a type 2 card and the other two are type 0, so the expected lists show
        /// the ordering the form applies rather than file order.
        /// </summary>
        private static readonly string[] Cards =
        {
            "CARD 2 04A1B2C3D4E5F6 F0E1D2C3B4A59687786950",
            "CARD 0 0A1B2C3D 00112233445566778899AABBCC",
            "CARD 0 11223344 0102030405060708090A0B0C0D"
        };

        private string fieldPath;
        private Main form;

        /// <summary>
        /// GetTempFileName creates an empty file, so calling with no lines gives an empty field.
        /// The variable is set before Main is constructed.
        /// </summary>
        private void Open(params string[] field)
        {
            fieldPath = Path.GetTempFileName();
            File.WriteAllLines(fieldPath, field);
            Environment.SetEnvironmentVariable("READER_FIELD", fieldPath);
            form = new Main();
            form.Show();
        }

        /// <summary>
        /// Runs after every test and assumes Open was called, since form is otherwise null.
        /// </summary>
        [TearDown]
        public void Close()
        {
            form.Dispose();
            File.Delete(fieldPath);
        }

        /// <summary>
        /// Searches all nested containers; a name with no match throws from the [0] index instead
        /// of returning null.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The tab is selected first because PerformClick does nothing for a button that cannot be
        /// selected, which includes one on a hidden tab page.
        /// </summary>
        private void Click(string tab, string button)
        {
            Find<TabControl>("tabControl").SelectedTab = Find<TabPage>(tab);
            Find<Button>(button).PerformClick();
        }

        [Test]
        public void OpeningFillsDataBytes()
        {
            Open();
            ComboBox data = Find<ComboBox>("comboReadData");
            // One entry per byte value, written as two uppercase hex digits.
            Assert.AreEqual(256, data.Items.Count);
            Assert.AreEqual("00", data.Items[0]);
            Assert.AreEqual("FF", data.Items[255]);
            Assert.AreEqual(0, data.SelectedIndex);
        }

        [Test]
        public void InfoShowsReaderDetails()
        {
            Open("READER_TYPE Test reader 7", "HARDWARE_REV 2.1", "POWER 5V", "BOOT_LOADER 1.04", "FIRMWARE 3.17", "CRYPT_MODE AES");
            Click("tabPageInfo", "btnInfoOk");
            Assert.AreEqual("Test reader 7", Find<TextBox>("textInfoReaderType").Text);
            Assert.AreEqual("2.1", Find<TextBox>("textInfoHarwareRev").Text);
            Assert.AreEqual("5V", Find<TextBox>("textInfoPower").Text);
            Assert.AreEqual("1.04", Find<TextBox>("textInfoBootLoader").Text);
            Assert.AreEqual("3.17", Find<TextBox>("textInfoFirware").Text);
            Assert.AreEqual("AES", Find<TextBox>("textInfoCryptMode").Text);
        }

        [Test]
        public void ScanListsCardsInTypeOrder()
        {
            Open(Cards);
            Click("tabPageScan", "buttonScan");
            CollectionAssert.AreEqual(new[] { "Legic 0A-1B-2C-3D", "Legic 11-22-33-44", "Iso 14443A 04-A1-B2-C3-D4-E5-F6" },
                Find<ListView>("listViewScan").Items.Cast<ListViewItem>().Select(item => item.Text + " " + item.SubItems[1].Text));
        }

        [Test]
        public void ScanWithNoReaderListsNothing()
        {
            Open(Cards);
            // Repointed after Main exists, so this only yields an empty list if the path is looked
            // up at scan time.
            Environment.SetEnvironmentVariable("READER_FIELD", fieldPath + ".missing");
            Click("tabPageScan", "buttonScan");
            Assert.AreEqual(0, Find<ListView>("listViewScan").Items.Count);
        }

        [Test]
        public void GetCardListsIdsAndSelectsFirst()
        {
            Open(Cards);
            Click("tabPageReadWrite", "buttonReadGetCard");
            ComboBox cards = Find<ComboBox>("comboReadCard");
            CollectionAssert.AreEqual(new[] { "0A-1B-2C-3D", "11-22-33-44", "04-A1-B2-C3-D4-E5-F6" }, cards.Items);
            Assert.AreEqual(0, cards.SelectedIndex);
        }

        [Test]
        public void GetCardWithNoCardLeavesListEmpty()
        {
            Open("READER_TYPE Test reader 7");
            Click("tabPageReadWrite", "buttonReadGetCard");
            Assert.AreEqual(0, Find<ComboBox>("comboReadCard").Items.Count);
            Assert.AreEqual(-1, Find<ComboBox>("comboReadCard").SelectedIndex);
        }

        [Test]
        public void ReadShowsTenBytesOfSelectedCard()
        {
            Open(Cards);
            Click("tabPageReadWrite", "buttonReadGetCard");
            // Index 1 is 11-22-33-44 after reordering; its data starts with 01, and the expected
            // text is the ten bytes after that one.
            Find<ComboBox>("comboReadCard").SelectedIndex = 1;
            Find<Button>("buttonReadRead").PerformClick();
            Assert.AreEqual("02-03-04-05-06-07-08-09-0A-0B", Find<TextBox>("textReadData").Text);
        }

        [Test]
        public void ReadWithNoCardLeavesTextEmpty()
        {
            Open(Cards);
            // Get Card is not clicked first, so no card is selected when reading.
            Click("tabPageReadWrite", "buttonReadRead");
            Assert.AreEqual("", Find<TextBox>("textReadData").Text);
        }

        [Test]
        public void WriteStoresChosenByte()
        {
            Open(Cards);
            Click("tabPageReadWrite", "buttonReadGetCard");
            // Written to the card selected by default, 0A-1B-2C-3D, then read back; all ten bytes
            // read should hold the written value.
            Find<ComboBox>("comboReadData").SelectedItem = "A5";
            Find<Button>("buttonReadWrite").PerformClick();
            Find<Button>("buttonReadRead").PerformClick();
            Assert.AreEqual("A5-A5-A5-A5-A5-A5-A5-A5-A5-A5", Find<TextBox>("textReadData").Text);
        }
    }
}
