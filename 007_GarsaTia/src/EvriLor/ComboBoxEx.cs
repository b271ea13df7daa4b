using System.Windows.Forms;

namespace EvriLor
{
    /// <summary>
    /// The drop-down list of the parameter form: a ComboBox whose value is only chosen from its
    /// items (read through SelectedIndex), so no text can be typed into it.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
