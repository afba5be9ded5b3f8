/*
 * Checks how BKeyList reads and writes the list file named by the LastFileName setting, both as
 * XML and in the plain "Type=text" form. Each test starts from a list holding one MD5 row for
 * "alt" in the Text format, and the file path lies in FormTest's fresh folder. Rows are compared
 * column by column. The key column is checked against Crypting.GetKey, so a loaded row must carry
 * a key computed from its own text, format and method.
 */
using System.IO;
using System.Windows.Forms;
using BKeyGenerator.Properties;
using NUnit.Framework;

namespace BKeyGenerator.Tests
{
    [TestFixture]
    public class BKeyListTests : FormTest
    {
        private ListView _list;

        [SetUp]
        public void NewList()
        {
            _list = new ListView();
            // The stray row shows whether Load replaces the list or appends to it.
            _list.Items.Add(new ListViewItem(new string[] { "MD5", "alt", "" }, "Text"));
            Settings.Default.LastFileName = Path.Combine(Folder, "liste.bkg");
        }

        private void Load(string content)
        {
            File.WriteAllText(Settings.Default.LastFileName, content);
            BKeyList.Load(_list);
        }

        /// <summary>
        /// The method column is parsed back into BKeyCryptoType, so it must hold an exact enum name
        /// such as "MD5".
        /// </summary>
        private void AssertRow(int index, string method, string text, BKeyItemType type)
        {
            ListViewItem row = _list.Items[index];
            Assert.AreEqual(method, row.Text);
            Assert.AreEqual(text, row.SubItems[1].Text);
            Assert.AreEqual(type.ToString(), row.ImageKey);
            Assert.AreEqual(Crypting.GetKey(text, type, (BKeyCryptoType)System.Enum.Parse(typeof(BKeyCryptoType), method)), row.SubItems[2].Text);
        }

        [Test]
        public void XmlRoundTripKeepsSpecialCharacters()
        {
            string text = "a&b<c>d\"e'f";
            _list.Items[0] = new ListViewItem(new string[] { "SHA", text, "" }, "Octal");
            Assert.IsTrue(BKeyList.Save(_list));

            _list.Items.Clear();
            // A count of 1 after Load shows that Load clears the items before adding those from
            // the file.
            _list.Items.Add("alt");
            BKeyList.Load(_list);

            Assert.AreEqual(1, _list.Items.Count);
            AssertRow(0, "SHA", text, BKeyItemType.Octal);
        }

        [Test]
        public void XmlDefaultsMissingTypeAndMethodAndDropsEmptyKey()
        {
            // The first item has no Type or Method, and the second has an empty Key. Only "abc"
            // survives, as Text with MD5.
            Load("<?xml version=\"1.0\"?>\n<List>\n <Item><Key>abc</Key></Item>\n <Item><Key></Key><Type>Hex</Type></Item>\n</List>");

            Assert.AreEqual(1, _list.Items.Count);
            AssertRow(0, "MD5", "abc", BKeyItemType.Text);
        }

        [Test]
        public void PlainFormReplacesListAndSkipsOtherLines()
        {
            // "kein Eintrag" has no "=" and "Text=a=b" has a second one, and neither becomes a
            // row. Plain lines carry no method, so their rows get MD5.
            Load("Hex=abc\nkein Eintrag\nText=a=b\nOctal=xyz\n");

            Assert.AreEqual(2, _list.Items.Count);
            AssertRow(0, "MD5", "abc", BKeyItemType.Hex);
            AssertRow(1, "MD5", "xyz", BKeyItemType.Octal);
        }

        [Test]
        public void SaveToBareFileNameWritesIntoWorkingFolder()
        {
            string before = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = Folder;
            Settings.Default.LastFileName = "liste.bkg";
            // An error box of Save is answered, so a failing save can't hang the run.
            OnDialog(delegate(Form error) { error.DialogResult = DialogResult.OK; });
            try
            {
                // A bare name resolves against the working folder, so the file must land in the
                // test folder.
                Assert.IsTrue(BKeyList.Save(_list));
            }
            finally
            {
                System.Environment.CurrentDirectory = before;
            }
            StringAssert.Contains("<Key>alt</Key>", File.ReadAllText(Path.Combine(Folder, "liste.bkg")));
        }

        [Test]
        public void SaveWithoutFileNameWritesNothing()
        {
            Settings.Default.LastFileName = "";
            // With no file name, Save reports false.
            Assert.IsFalse(BKeyList.Save(_list));
        }
    }
}
