/*
 * Tests drive the options dialog through its private controls. Each test gets a freshly shown
 * dialog and looks up controls by field name. It then changes their values and checks one of three
 * things: whether OK is enabled, the text of the three separator preview boxes, or what
 * Settings.Default holds after OK is clicked. The expected values assume the dialog opens with OK
 * disabled, "- <Minus>" as every separator and uppercase hex.
 */
using System.Windows.Forms;
using BKeyGenerator.Properties;
using NUnit.Framework;

namespace BKeyGenerator.Tests
{
    [TestFixture]
    public class OptionsDialogTests : FormTest
    {
        private OptionsDialog _dialog;

        [SetUp]
        public void OpenDialog()
        {
            _dialog = new OptionsDialog();
            _dialog.Show();
        }

        [TearDown]
        public void CloseDialog()
        {
            // Disposing after each test keeps one test's dialog from carrying into the next.
            _dialog.Dispose();
        }

        /// <summary>
        /// Controls are found by field-name strings through the base class's Field&lt;T&gt;, so
        /// renaming a dialog field breaks these tests only at run time.
        /// </summary>
        private T Control<T>(string name) { return Field<T>(_dialog, name); }
        private string Preview(string name) { return Control<TextBox>(name).Text; }

        [Test]
        public void Options_OkStoresChangedHexSetting()
        {
            Toolbox.BButton ok = Control<Toolbox.BButton>("btnOK");
            Assert.IsFalse(ok.Enabled);

            Control<Toolbox.BRadioGroup>("rgrHexPicture").SelectedIndex = 1;
            Assert.IsTrue(ok.Enabled);
            ok.PerformClick();

            Assert.AreEqual(1, Settings.Default.HexPicture);
        }

        [Test]
        public void OkEnabledOnlyWhileSomethingDiffers()
        {
            Toolbox.BButton ok = Control<Toolbox.BButton>("btnOK");
            Control<TextBox>("txtEmailName").Text = "Max";
            Assert.IsTrue(ok.Enabled);
            // Clearing the name back to empty disables OK again, so OK follows whether any value
            // differs, not whether an edit happened.
            Control<TextBox>("txtEmailName").Text = "";
            Assert.IsFalse(ok.Enabled);

            Control<BComboBox>("cmbOctSeparator").SelectedIndex = 1;
            Assert.IsTrue(ok.Enabled);
        }

        [Test]
        public void SeparatorCombos_HoldEachSeparatorOnceAndShowTheStoredOne()
        {
            foreach (string name in new string[] { "cmbHexSeparator", "cmbNumSeparator", "cmbOctSeparator" })
            {
                BComboBox combo = Control<BComboBox>(name);
                // All three combos hold the same 14 entries.
                Assert.AreEqual(14, combo.Items.Count, name);
                Assert.AreEqual("- <Minus>", combo.Text, name);
            }
        }

        [Test]
        public void OkStoresChosenSeparators()
        {
            // These assertions tie list positions to separators: index 0 is a space, 1 is "." and
            // 13 is "^".
            Control<BComboBox>("cmbHexSeparator").SelectedIndex = 0;
            Control<BComboBox>("cmbNumSeparator").SelectedIndex = 1;
            Control<BComboBox>("cmbOctSeparator").SelectedIndex = 13;
            Control<Toolbox.BButton>("btnOK").PerformClick();

            Assert.AreEqual(" ", Settings.Default.HexSeparator);
            Assert.AreEqual(".", Settings.Default.NumSeparator);
            Assert.AreEqual("^", Settings.Default.OctSeparator);
        }

        [Test]
        public void HexPreview_FollowsCaseDistanceAndSeparator()
        {
            Assert.AreEqual("0123-4567-89AB-CDEF-0123-4567-89AB-CDEF", Preview("txtHexSeparatorPreview"));

            Control<Toolbox.BRadioGroup>("rgrHexPicture").SelectedIndex = 1;
            Control<Toolbox.BNumericUpDown>("nudHexDistanceSeparator").Value = 31;
            Control<BComboBox>("cmbHexSeparator").SelectedIndex = 0;
            // Distance 31 puts the space after 31 characters, so 16 plus 15 lowercase characters
            // stay together and the lone "f" follows.
            Assert.AreEqual("0123456789abcdef0123456789abcde f", Preview("txtHexSeparatorPreview"));
        }

        [Test]
        public void NumericPreview_FollowsLengthAndMaximal()
        {
            // The default preview writes the numbers 97 to 112 with three digits each, runs them
            // together and cuts them into groups of four.
            Assert.AreEqual("0970-9809-9100-1011-0210-3104-1051-0610-7108-1091-1011-1112", Preview("txtNumSeparatorPreview"));

            Control<Toolbox.BRadioGroup>("rgrNumLength").SelectedIndex = 1;
            StringAssert.StartsWith("0097-0098-0099-0100-", Preview("txtNumSeparatorPreview"));

            Control<Toolbox.BRadioGroup>("rgrNumLength").SelectedIndex = 4;
            // Index 4 writes each number unpadded and puts the separator between numbers.
            Assert.AreEqual("97-98-99-100-101-102-103-104-105-106-107-108-109-110-111-112", Preview("txtNumSeparatorPreview"));
        }

        [Test]
        public void OctalPreview_FollowsLengthAndMaximal()
        {
            StringAssert.StartsWith("1411-4214-3144-", Preview("txtOctSeparatorPreview"));

            Control<Toolbox.BRadioGroup>("rgrOctLength").SelectedIndex = 3;
            // Index 3 pads each octal value to six digits, so 141 becomes 000141 before grouping.
            StringAssert.StartsWith("0001-4100-0142-", Preview("txtOctSeparatorPreview"));

            Control<Toolbox.BRadioGroup>("rgrOctLength").SelectedIndex = 4;
            Assert.AreEqual("141-142-143-144-145-146-147-150-151-152-153-154-155-156-157-160", Preview("txtOctSeparatorPreview"));
        }
    }
}
