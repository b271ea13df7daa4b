using System.Windows.Forms;

namespace EvriLor
{
    /// <summary>
    /// The drop-down list of the parameter form; it behaves as a plain ComboBox.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
    }
}
