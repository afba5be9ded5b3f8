namespace BKeyGenerator.Properties {
    using System.Configuration;

    internal sealed partial class Settings {

        /// <summary>
        /// Speichert die Einstellungen. Mono schreibt nur Werte, die gesetzt wurden, und alle
        /// anderen leer; beim nächsten Start fehlten dann z. B. Trennzeichen und AES Paßwort.
        /// Deshalb wird vorher jeder Wert neu gesetzt.
        /// </summary>
        public override void Save() {
            foreach (SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
