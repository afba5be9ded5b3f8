/*
 * Drives BKeyGeneratorWindow through its menus and toolbar as a user would, with one test per job
 * of the program. Private controls are reached by field name through FormTest.Field, so renaming a
 * control breaks these tests. Questions, file dialogs and message boxes are answered through
 * OnDialog, which must be armed before the click that opens them. A dialog opened from inside an
 * answer is armed inside that answer. Each test gets a new, shown window on default settings and
 * disposes it afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BKeyGenerator.Properties;
using NUnit.Framework;

namespace BKeyGenerator.Tests
{
    [TestFixture]
    public class MainWindowTests : FormTest
    {
        private const string AbcHex = "900150983CD24FB0D6963F7D28E17F72";
        /// <summary>
        /// A saved list with one row: "abc" in Hex with MD5, whose key is AbcHex.
        /// </summary>
        private const string AbcList = "<?xml version=\"1.0\"?><List><Item><Key>abc</Key><Type>Hex</Type><Method>MD5</Method></Item></List>";
        private BKeyGeneratorWindow _window;

        [SetUp]
        public void OpenWindow()
        {
            _window = new BKeyGeneratorWindow();
            _window.Show();
        }

        [TearDown]
        public void CloseWindow()
        {
            _window.Dispose();
        }

        private TextBox Text { get { return Field<TextBox>(_window, "txtText"); } }
        private TextBox Key { get { return Field<TextBox>(_window, "txtKey"); } }
        private ListView List { get { return Field<ListView>(_window, "lsvMainList"); } }
        private ToolStripMenuItem Menu(string name) { return Field<ToolStripMenuItem>(_window, name); }
        private ToolStripButton Button(string name) { return Field<ToolStripButton>(_window, name); }

        private void Adopt(string text)
        {
            // The text is set first so that the window computes the key the new row will take.
            Text.Text = text;
            Menu("menAdopt").PerformClick();
        }

        private void Select(int index)
        {
            // Replace works on the focused row. Selecting a row brings its text, format and method
            // back into the window.
            List.Items[index].Focused = true;
            List.Items[index].Selected = true;
        }

        private string WriteFile(string name, string content)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        [Test]
        public void Job01_Start_ShowsMenusAndAddsInfoEntry()
        {
            MenuStrip menu = _window.MainMenuStrip;
            // There are seven top-level menus, and the last is the help menu, where BInfo.Info
            // appends "Info...". With an empty list, neither Adopt nor Save is enabled.
            Assert.AreEqual(7, menu.Items.Count);
            ToolStripMenuItem help = (ToolStripMenuItem)menu.Items[6];
            Assert.AreEqual("Info...", help.DropDownItems[help.DropDownItems.Count - 1].Text);
            Assert.IsFalse(Menu("menAdopt").Enabled);
            Assert.IsFalse(Menu("menSave").Enabled);
        }

        [Test]
        public void Job02_LiveKey_ShowsKeyOfTrimmedTextAndClearsForBlank()
        {
            Menu("menHex").PerformClick();
            // The key is computed from the text with leading and trailing spaces removed.
            Text.Text = " abc ";
            Assert.AreEqual(AbcHex, Key.Text);

            // Text of only spaces trims to empty and yields no key at all.
            Text.Text = "   ";
            Assert.AreEqual("", Key.Text);
        }

        [Test]
        public void Job03_Format_MenuAndToolbarMoveTogetherAndKeyFollows()
        {
            Text.Text = "abc";
            // The format starts as Text. Choosing Base64 on the toolbar must move the menu check
            // too, and the key is recomputed at once.
            Button("tsbBase64").PerformClick();
            Assert.IsTrue(Menu("menBase64").Checked);
            Assert.IsFalse(Menu("menText").Checked);
            Assert.IsFalse(Button("tsbText").Checked);
            Assert.AreEqual("kAFQmDzST7DWlj99KOF/cg==", Key.Text);

            Menu("menHex").PerformClick();
            Assert.IsTrue(Button("tsbHex").Checked);
            Assert.IsFalse(Button("tsbBase64").Checked);
            Assert.AreEqual(AbcHex, Key.Text);
        }

        [Test]
        public void Job04_Method_MenuAndToolbarMoveTogetherAndKeyFollows()
        {
            Menu("menHex").PerformClick();
            Text.Text = "abc";
            // Methods behave like formats: a method's toolbar and menu entries are checked
            // together, and only one method is checked at a time.
            Button("tsbSHA").PerformClick();
            Assert.IsTrue(Menu("menSHA").Checked);
            Assert.IsFalse(Menu("menMD5").Checked);
            Assert.AreEqual("A9993E364706816ABA3E25717850C26C9CD0D89D", Key.Text);

            Menu("menRIP").PerformClick();
            Assert.IsTrue(Button("tsbRIP").Checked);
            Assert.IsFalse(Button("tsbSHA").Checked);
            Assert.AreEqual("8EB208F7E05D987A9B044A8E98C6B087F15A0BFC", Key.Text);
        }

        [Test]
        public void Job05_Adopt_AddsTrimmedTextWithShownKeyOnce()
        {
            Menu("menHex").PerformClick();
            Adopt(" abc ");

            Assert.AreEqual(1, List.Items.Count);
            ListViewItem row = List.Items[0];
            // The row holds the method first, then the trimmed text and the shown key, with the
            // format as its image key. Afterwards Adopt is disabled, so the same entry is not
            // added twice, and Save is enabled.
            Assert.AreEqual("MD5", row.Text);
            Assert.AreEqual("abc", row.SubItems[1].Text);
            Assert.AreEqual(Key.Text, row.SubItems[2].Text);
            Assert.AreEqual("Hex", row.ImageKey);
            Assert.IsFalse(Menu("menAdopt").Enabled);
            Assert.IsTrue(Menu("menSave").Enabled);
        }

        [Test]
        public void Job06_SelectRow_BringsBackTextFormatAndMethod()
        {
            Menu("menHex").PerformClick();
            Menu("menSHA").PerformClick();
            Adopt("abc");
            Menu("menText").PerformClick();
            Menu("menMD5").PerformClick();
            Text.Text = "xyz";

            // After format, method and text were changed, selecting the row restores all three,
            // and the key follows.
            Select(0);

            Assert.AreEqual("abc", Text.Text);
            Assert.IsTrue(Menu("menHex").Checked);
            Assert.IsTrue(Menu("menSHA").Checked);
            Assert.AreEqual("A9993E364706816ABA3E25717850C26C9CD0D89D", Key.Text);
        }

        [Test]
        public void Job07_Replace_GivesFocusedRowTheCurrentEntry()
        {
            Adopt("abc");
            Select(0);
            Text.Text = " xyz ";
            Menu("menOctal").PerformClick();
            Menu("menRIP").PerformClick();

            // Replace overwrites the focused row with the current trimmed text, format, method and
            // key.
            Menu("menReplace").PerformClick();

            ListViewItem row = List.Items[0];
            Assert.AreEqual("RIP", row.Text);
            Assert.AreEqual("xyz", row.SubItems[1].Text);
            Assert.AreEqual(Key.Text, row.SubItems[2].Text);
            Assert.AreEqual("Octal", row.ImageKey);
        }

        [Test]
        public void Job08_Delete_RemovesRowOnlyAfterYes()
        {
            Adopt("abc");
            Select(0);

            // The answer must be armed before the click, because the question blocks in its modal
            // loop until it is answered.
            OnDialog(delegate(Form question) { question.DialogResult = DialogResult.No; });
            Menu("menDelete").PerformClick();
            Assert.AreEqual(1, List.Items.Count);

            OnDialog(delegate(Form question) { question.DialogResult = DialogResult.Yes; });
            Menu("menDelete").PerformClick();
            Assert.AreEqual(0, List.Items.Count);
        }

        [Test]
        public void Job09_NewList_AfterSaveChangesQuestion()
        {
            // The name is set after the window opened, so nothing is loaded from that file.
            Settings.Default.LastFileName = WriteFile("liste.bkg", AbcList);
            Adopt("xyz");

            OnDialog(delegate(Form question) { question.DialogResult = DialogResult.Cancel; });
            Menu("menNew").PerformClick();
            Assert.AreEqual(1, List.Items.Count);

            // Cancel on the save question kept the list. No discards the changes and clears the
            // list, the text, the file name and the file part of the title.
            OnDialog(delegate(Form question) { question.DialogResult = DialogResult.No; });
            Menu("menNew").PerformClick();
            Assert.AreEqual(0, List.Items.Count);
            Assert.AreEqual("", Text.Text);
            Assert.AreEqual("", Settings.Default.LastFileName);
            Assert.AreEqual("BKeyGenerator", _window.Text);
        }

        [Test]
        public void Job10_Open_ReadsListAndShowsFileName()
        {
            Adopt("xyz");
            string path = WriteFile("liste.bkg", AbcList);

            // Open first asks about the unsaved "xyz". The file dialog is armed from within that
            // answer, because FormTest keeps a single answer timer and the file dialog opens only
            // after the question closes.
            OnDialog(delegate(Form question)
            {
                question.DialogResult = DialogResult.No;
                OnFileDialog(path);
            });
            Menu("menOpen").PerformClick();

            Assert.AreEqual(1, List.Items.Count);
            Assert.AreEqual("abc", List.Items[0].SubItems[1].Text);
            Assert.AreEqual(AbcHex, List.Items[0].SubItems[2].Text);
            // The title shows the file name without folder or extension, and a freshly opened list
            // counts as saved.
            Assert.AreEqual("liste - BKeyGenerator", _window.Text);
            Assert.IsFalse(Menu("menSave").Enabled);
        }

        [Test]
        public void Job11_Save_WritesListToItsFile()
        {
            Settings.Default.LastFileName = Path.Combine(Folder, "liste.bkg");
            Adopt("a<b");

            Menu("menSave").PerformClick();

            // The list is written as XML, so "<" appears as "&lt;".
            StringAssert.Contains("<Key>a&lt;b</Key>", File.ReadAllText(Settings.Default.LastFileName));
            Assert.IsFalse(Menu("menSave").Enabled);
        }

        [Test]
        public void Job11_Save_WithoutFileNameAsksForOne()
        {
            // A start that does not reopen the last file begins an unnamed list.
            _window.Dispose();
            string old = Settings.Default.LastFileName = WriteFile("alt.bkg", AbcList);
            _window = new BKeyGeneratorWindow();
            _window.Show();
            string path = Path.Combine(Folder, "neu.bkg");
            Adopt("xyz");

            OnFileDialog(path);
            Menu("menSave").PerformClick();

            StringAssert.Contains("<Key>xyz</Key>", File.ReadAllText(path));
            // The old file is left untouched. The new path becomes LastFileName and shows in the
            // title.
            Assert.AreEqual(AbcList, File.ReadAllText(old));
            Assert.AreEqual(path, Settings.Default.LastFileName);
            Assert.AreEqual("neu - BKeyGenerator", _window.Text);
            Assert.IsFalse(Menu("menSave").Enabled);
        }

        [Test]
        public void Job11_Save_FailedSaveKeepsListChanged()
        {
            // A folder can't be written as a file: Save shows the error and the list stays unsaved.
            Settings.Default.LastFileName = Folder;
            Adopt("abc");

            OnDialog(delegate(Form error) { error.DialogResult = DialogResult.OK; });
            Menu("menSave").PerformClick();

            // Save stays enabled because the list is still marked as changed.
            Assert.IsTrue(Menu("menSave").Enabled);
        }

        [Test]
        public void Job12_Copy_PutsKeyWithNulAsSpaceOnClipboard()
        {
            // The MD5 of "ai" holds a zero byte, which the Text format gives as NUL.
            string key = Crypting.GetKey("ai", BKeyItemType.Text, BKeyCryptoType.MD5);
            StringAssert.Contains("\0", key);
            Text.Text = "ai";

            Menu("menKeyCopy").PerformClick();

            // The copy differs from the computed key only in that each NUL becomes a space.
            Assert.AreEqual(key.Replace('\0', ' '), Clipboard.GetText());
        }

        [Test]
        public void Job13_SaveKey_WritesCurrentKeyToFile()
        {
            string path = Path.Combine(Folder, "abc.key");
            Menu("menHex").PerformClick();
            Text.Text = "abc";

            OnFileDialog(path);
            Menu("menKeySaveAs").PerformClick();

            // The file holds the key alone, with no line break after it.
            Assert.AreEqual(AbcHex, File.ReadAllText(path));
        }

        [Test]
        public void Job14_Send_MailsCurrentKeyThroughMailtoUri()
        {
            Settings.Default.EmailAddress = "a@b.de";
            Settings.Default.EmailSubject = "Key";
            Adopt("xyz");
            Menu("menHex").PerformClick();
            Text.Text = "abc";

            // The mail dialog's OK copies address, subject and body into the mail before sending.
            // The body is the empty default text, a line break and the key.
            Assert.IsTrue(RunsUri("mailto:a@b.de?subject=Key&body=%0A" + AbcHex, delegate
            {
                OnDialog(delegate(Form mail) { Field<Toolbox.BButton>(mail, "btnOK").PerformClick(); });
                Menu("menSend").PerformClick();
            }));
        }

        [Test]
        public void Job14_Send_ShowsErrorOfSendingAndGoesOn()
        {
            Adopt("abc");
            string message = null;

            OnDialog(delegate(Form mail)
            {
                OnDialog(delegate(Form error)
                {
                    // The shown message is read from the message box form's private field
                    // "msgbox_text".
                    message = Field<string>(error, "msgbox_text");
                    error.DialogResult = DialogResult.OK;
                });
                Field<Toolbox.BButton>(mail, "btnOK").PerformClick();
            });
            Menu("menSend").PerformClick();

            Assert.AreEqual("Es muß mindestens eine Adresse vorhanden sein!", message);
            // After the error, the window goes on with its list as it was.
            Assert.AreEqual(1, List.Items.Count);
        }

        [Test]
        public void Job15_Options_OkRecomputesEveryKey()
        {
            Menu("menHex").PerformClick();
            Adopt("abc");

            OnDialog(delegate(Form options)
            {
                // Index 1 gives lower-case hex, as in CryptingTests. OK must recompute every key
                // in the list and the shown key, and mark the list as changed.
                Field<Toolbox.BRadioGroup>(options, "rgrHexPicture").SelectedIndex = 1;
                Field<Toolbox.BButton>(options, "btnOK").PerformClick();
            });
            Menu("menOptions").PerformClick();

            Assert.AreEqual(AbcHex.ToLower(), List.Items[0].SubItems[2].Text);
            Assert.AreEqual(AbcHex.ToLower(), Key.Text);
            Assert.IsTrue(Menu("menSave").Enabled);
        }

        [Test]
        public void Job16_SettingsLast_WindowBoundsComeBack()
        {
            Settings.Default.SaveWinRect = true;
            Rectangle bounds = new Rectangle(30, 40, 500, 350);
            _window.Bounds = bounds;
            _window.Close();
            // With SaveWinRect set, closing stores the bounds in WinRect, and a new window takes
            // them back.
            Assert.AreEqual(bounds, Settings.Default.WinRect);

            _window = new BKeyGeneratorWindow();
            _window.Show();
            Assert.AreEqual(bounds, _window.Bounds);
        }

        [Test]
        public void Job16_SettingsLast_UnchangedSettingsSurviveClosing()
        {
            // As at the first start: no settings file, every value its default.
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (string file in Directory.GetFiles(data, "user.config", SearchOption.AllDirectories))
                if (file.Contains("BKeyGenerator.Tests"))
                    File.Delete(file);
            Settings.Default.Reload();
            string password = Settings.Default.AESPassword;
            // Closing saves the settings. The Settings.Save override sets every value again, so
            // defaults such as the separator and the AES password are written rather than left
            // empty.
            _window.Close();

            Settings.Default.Reload();
            Assert.AreEqual("-", Settings.Default.HexSeparator);
            Assert.AreEqual(password, Settings.Default.AESPassword);
            // NumDistanceSeparator is a decimal setting, hence 4m.
            Assert.AreEqual(4m, Settings.Default.NumDistanceSeparator);
        }

        [Test]
        public void Job16_SettingsLast_LastFileOpensWithUseFileName()
        {
            _window.Dispose();
            // With UseFileName set before the window is built, its constructor opens LastFileName.
            Settings.Default.UseFileName = true;
            Settings.Default.LastFileName = WriteFile("liste.bkg", AbcList);

            _window = new BKeyGeneratorWindow();
            _window.Show();

            Assert.AreEqual(1, List.Items.Count);
            Assert.AreEqual("liste - BKeyGenerator", _window.Text);
        }

        [Test]
        public void Job17_Help_OpensHelpFileBesideProgram()
        {
            string program = new Uri(typeof(BKeyGeneratorWindow).Assembly.CodeBase).LocalPath;
            Assert.IsTrue(File.Exists(Path.ChangeExtension(program, ".chm")));
            // The help file must sit beside the program's assembly with the .chm extension, and
            // opening it must not throw.
            Menu("menHelpindex").PerformClick();
        }

        [Test]
        public void Job18_Quit_AfterSaveChangesQuestion()
        {
            Adopt("abc");

            OnDialog(delegate(Form question) { question.DialogResult = DialogResult.Cancel; });
            Menu("menClose").PerformClick();
            // Cancel on the save question aborts the close, so the window stays visible.
            Assert.IsTrue(_window.Visible);

            // Closing through the title bar asks too.
            OnDialog(delegate(Form question) { question.DialogResult = DialogResult.Cancel; });
            _window.Close();
            Assert.IsTrue(_window.Visible);

            OnDialog(delegate(Form question) { question.DialogResult = DialogResult.No; });
            Menu("menClose").PerformClick();
            // No closes without saving and disposes the window.
            Assert.IsTrue(_window.IsDisposed);
        }

        [Test]
        public void Job19_ColumnWidths_FollowListWidth()
        {
            _window.ClientSize = new Size(700, 400);

            // Column 1 gets a third of the width left after column 0, rounded down, and column 2
            // gets the rest. For example, 601 pixels left give 200 and 401.
            int width = List.ClientSize.Width - List.Columns[0].Width;
            Assert.AreEqual(width / 3, List.Columns[1].Width);
            Assert.AreEqual(width - width / 3, List.Columns[2].Width);
        }
    }
}
