/*
 * COM-visible contract for an object with a readable and writable integer RetrieveIndex.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Runtime.InteropServices;
using DevExpress.XtraVerticalGrid.Localization;
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Rows {
	[ComVisible(true)]
	public interface IRetrievable {
		int RetrieveIndex { get; set; }
	}
}
