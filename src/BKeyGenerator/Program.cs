namespace BKeyGenerator {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Startet das Programm.
    /// </summary>
    static class Program {

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BKeyGeneratorWindow());
        }

        /// <summary>
        /// Zeigt eine Fehlermeldung an.
        /// </summary>
        /// <param name="text">Der Text der Meldung.</param>
        internal static void ErrBox(string text) {
            MessageBox.Show(text, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
