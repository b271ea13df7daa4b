/*
 * Wait-form on-top modes; the implicit values run 0 to 3, with ObsoleteAboveParent at 3.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DevExpress.XtraWaitForm {
	[ComVisible(true)]
	public enum ShowFormOnTopMode {
		Default,
		AboveParent,
		AboveAll,
		ObsoleteAboveParent
	}
}
