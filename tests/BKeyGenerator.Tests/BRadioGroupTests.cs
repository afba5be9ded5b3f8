/*
 * Checks that BRadioGroup keeps SelectedIndex in step with the checked button and raises
 * ItemsChecked once per change. The three buttons share the group box as parent, so checking one
 * clears the others.
 */
using System.Windows.Forms;
using NUnit.Framework;
using Toolbox;

namespace BKeyGenerator.Tests
{
    [TestFixture]
    public class BRadioGroupTests
    {
        private Form _form;
        private BRadioGroup _group;
        private int _raised;

        [SetUp]
        public void NewGroup()
        {
            _form = new Form();
            _group = new BRadioGroup();
            RadioButton[] items = { new RadioButton(), new RadioButton(), new RadioButton() };
            _group.Controls.AddRange(items);
            _group.Items = items;
            // Selecting before subscribing keeps the setup's own check out of the count.
            _group.SelectedIndex = 0;
            _group.ItemsChecked += delegate { _raised++; };
            _form.Controls.Add(_group);
            _form.Show();
            // NUnit keeps one fixture instance for all tests, so the counter must be reset in each
            // setup.
            _raised = 0;
        }

        [TearDown]
        public void CloseForm()
        {
            _form.Dispose();
        }

        [Test]
        public void SelectedIndexChecksItemAndRaisesOnceForTheCheckedOne()
        {
            _group.SelectedIndex = 2;

            Assert.IsTrue(_group.Items[2].Checked);
            Assert.IsFalse(_group.Items[0].Checked);
            Assert.AreEqual(2, _group.SelectedIndex);
            // Item 0 also raises CheckedChanged when it is unchecked, but the handler ignores
            // unchecked items.
            Assert.AreEqual(1, _raised);
        }

        [Test]
        public void ClickOnItemSelectsIt()
        {
            _group.Items[1].PerformClick();

            Assert.AreEqual(1, _group.SelectedIndex);
            Assert.AreEqual(1, _raised);
        }
    }
}
