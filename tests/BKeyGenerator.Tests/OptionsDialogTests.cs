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
            _dialog.Dispose();
        }

        [Test]
        public void Options_OkStoresChangedHexSetting()
        {
            Toolbox.BButton ok = Field<Toolbox.BButton>(_dialog, "btnOK");
            Assert.IsFalse(ok.Enabled);

            Field<Toolbox.BRadioGroup>(_dialog, "rgrHexPicture").SelectedIndex = 1;
            Assert.IsTrue(ok.Enabled);
            ok.PerformClick();

            Assert.AreEqual(1, Settings.Default.HexPicture);
        }
    }
}
