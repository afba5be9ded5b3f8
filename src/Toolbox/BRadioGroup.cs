using System;
using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>
    /// Gruppe von Optionsfeldern, von denen immer eines ausgewählt ist.
    /// </summary>
    public class BRadioGroup : GroupBox
    {
        #region Variables

        private RadioButton[] _items = new RadioButton[0];
        private int _selectedIndex = -1;
        private bool _autoResizeChilds;

        #endregion

        #region Events

        public delegate void ItemsCheckedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Wird ausgelöst, wenn eines der Optionsfelder markiert wird.
        /// </summary>
        public event ItemsCheckedEventHandler ItemsChecked;

        #endregion

        #region Properties

        /// <summary>
        /// Die Optionsfelder der Gruppe.
        /// </summary>
        public RadioButton[] Items
        {
            get { return _items; }
            set
            {
                foreach (RadioButton item in _items)
                    item.CheckedChanged -= new EventHandler(Item_CheckedChanged);
                _items = value;
                _selectedIndex = Array.FindIndex(_items, delegate(RadioButton item) { return item.Checked; });
                foreach (RadioButton item in _items)
                    item.CheckedChanged += new EventHandler(Item_CheckedChanged);
            }
        }

        /// <summary>
        /// Index des markierten Optionsfeldes; das Setzen markiert es.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { _items[value].Checked = true; }
        }

        /// <summary>
        /// Vom Designer gesetzt; die Gruppe ändert die Größe ihrer Optionsfelder nicht.
        /// </summary>
        public bool AutoResizeChilds
        {
            get { return _autoResizeChilds; }
            set { _autoResizeChilds = value; }
        }

        #endregion

        #region Methods

        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton item = (RadioButton)sender;
            if (!item.Checked)
                return;

            _selectedIndex = Array.IndexOf(_items, item);
            if (ItemsChecked != null)
                ItemsChecked(this, EventArgs.Empty);
        }

        #endregion
    }
}
