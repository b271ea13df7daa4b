using System.Drawing;

namespace EvriLor.Properties
{
    /// <summary>
    /// Images of the main window. ADDTU_new is a blank placeholder: the picture of the first
    /// release is not part of the sources.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap ADDTU_new
        {
            get { return new Bitmap(1, 1); }
        }
    }
}
