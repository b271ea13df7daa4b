// Stand-in for DevExpress.XtraEditors.Controls.TextEditStyles: whether a combo box's text can be typed.
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        /// <summary>Text can be typed or picked from the list.</summary>
        Standard,
        /// <summary>Text can only be picked from the list.</summary>
        DisableTextEditor
    }
}
