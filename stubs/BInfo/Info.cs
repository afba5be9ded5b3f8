// Stand-in for the maker's BInfo library, which can't be had: it only adds an entry
// "Info..." to the program's help menu that shows the program's name and version.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BInfo
{
    /// <summary>
    /// Ergänzt das Menü eines Programmes um den Info-Eintrag.
    /// </summary>
    public static class Info
    {
        /// <summary>
        /// Hängt "Info..." an das letzte Menü der Leiste an ("?").
        /// </summary>
        public static void AddUBSItems(MenuStrip menu)
        {
            ToolStripMenuItem help = (ToolStripMenuItem)menu.Items[menu.Items.Count - 1];
            help.DropDownItems.Add("Info...", null, new EventHandler(Info_Click));
        }

        private static void Info_Click(object sender, EventArgs e)
        {
            AssemblyName name = Assembly.GetEntryAssembly().GetName();
            MessageBox.Show(string.Format("{0}\nVersion {1}", name.Name, name.Version), "Info",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
