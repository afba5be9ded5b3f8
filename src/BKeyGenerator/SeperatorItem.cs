/*
 * Holds a fixed table of fourteen separator characters, each paired with a German display name and
 * a SeperatorType value. Seperators maps an enum value to its character, maps a character to its
 * label from SeperatorItem.ToString, and exposes all entries as an object array.
 */
using System.Collections.Generic;

namespace BKeyGenerator
{
    internal class SeperatorItem
    {
        #region Variables

        public string Seperator;
        public string Text;
        public SeperatorType Type;

        #endregion

        #region Konstructors

        public SeperatorItem(string seperator, string text, SeperatorType type)
        {
            Seperator = seperator;
            Text = text;
            Type = type;
        }

        #endregion

        #region Methods

        /// <summary>
        /// For "-" and "Minus" this gives "- &lt;Minus&gt;".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} <{1}>", Seperator, Text);
        }

        #endregion
    }

    internal static class Seperators
    {
        #region Variables

        /// <summary>
        /// Lookups use List.Find, which returns the first match, so a duplicate Type or character
        /// added later would never be found.
        /// </summary>
        private static List<SeperatorItem> _items = new List<SeperatorItem>(new SeperatorItem[]{
            new SeperatorItem(" ", "Leerzeichen", SeperatorType.Leerzeichen),
            new SeperatorItem(".", "Punkt", SeperatorType.Punkt),
            new SeperatorItem(",", "Komma", SeperatorType.Komma),
            new SeperatorItem(";", "Semikolon", SeperatorType.Semikolon),
            new SeperatorItem(":", "Doppelpunkt", SeperatorType.Doppelpunkt),
            new SeperatorItem("-", "Minus", SeperatorType.Minus),
            new SeperatorItem("_", "Unterstrich", SeperatorType.Unterstrich),
            new SeperatorItem("#", "Raute", SeperatorType.Raute),
            new SeperatorItem("+", "Plus", SeperatorType.Plus),
            new SeperatorItem("~", "Tilde", SeperatorType.Tilde),
            new SeperatorItem("*", "Stern", SeperatorType.Stern),
            new SeperatorItem("/", "Schrägstrich", SeperatorType.Schraegstrich),
            new SeperatorItem(@"\", "Umgedrehter Schrägstrich", SeperatorType.UmgedrehterSchraegstrich),
            new SeperatorItem("^", "Hoch", SeperatorType.Hoch)
        });

        #endregion

        #region Methods

        public static string GetSeperator(SeperatorType type)
        {
            // A type absent from the list leaves item null, and the next line throws
            // NullReferenceException.
            SeperatorItem item = _items.Find(delegate(SeperatorItem tmpItem) { return type == tmpItem.Type; });
            return item.Seperator;
        }

        public static string GetSeperator(string seperator)
        {
            // Matches by string equality, so "." gives ". <Punkt>"; an unlisted string also leaves
            // item null and throws on the ToString call.
            SeperatorItem item = _items.Find(delegate(SeperatorItem tmpItem) { return seperator == tmpItem.Seperator; });
            return item.ToString();
        }

        public static object[] ToObjects()
        {
            // The array is new on every call but holds the same item references, so reordering it
            // leaves _items unchanged.
            object[] result = new object[_items.Count];
            for (int i = 0; i < _items.Count; i++)
                result[i] = _items[i];

            return result;
        }

        #endregion
    }
}
