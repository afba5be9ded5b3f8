using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>
    /// Schalter der Toolbox; verhält sich wie ein <see cref="Button"/>.
    /// </summary>
    public class BButton : Button
    {
    }
}
