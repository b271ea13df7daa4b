/*
 * Two scaling modes, Truncate and Add, with fixed values 0 and 1.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DevExpress.XtraVerticalGrid.Utils {
	[ComVisible(true)]
	public enum ScaleMode {	Truncate = 0, Add = 1 }
}
