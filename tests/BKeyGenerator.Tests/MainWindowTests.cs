using System.Windows.Forms;
using NUnit.Framework;

namespace BKeyGenerator.Tests
{
    [TestFixture]
    public class MainWindowTests : FormTest
    {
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
        private ToolStripMenuItem Menu(string name) { return Field<ToolStripMenuItem>(_window, name); }

        [Test]
        public void LiveKey_ShowsKeyOfTrimmedTextAndClearsForBlank()
        {
            Menu("menHex").PerformClick();
            Text.Text = " abc ";
            Assert.AreEqual("900150983CD24FB0D6963F7D28E17F72", Key.Text);

            Text.Text = "   ";
            Assert.AreEqual("", Key.Text);
        }
    }
}
