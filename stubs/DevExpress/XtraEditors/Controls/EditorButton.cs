// Stand-in for DevExpress.XtraEditors.Controls.EditorButton, EditorButtonCollection and
// ButtonPredefines: the buttons an editor shows beside its text (a combo box's drop-down arrow).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        /// <summary>The drop-down arrow that opens the list.</summary>
        Combo
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }
    }
}
