using System.Windows.Forms;

namespace BKeyGenerator
{
    /// <summary>
    /// Auswahlliste der Optionen; verhält sich wie eine <see cref="ComboBox"/>.
    /// </summary>
    public class BComboBox : ComboBox
    {
    }
}
