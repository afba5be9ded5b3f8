using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>
    /// Zahlenfeld der Toolbox; verhält sich wie ein <see cref="NumericUpDown"/>.
    /// </summary>
    public class BNumericUpDown : NumericUpDown
    {
    }
}
