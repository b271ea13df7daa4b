/*
 * Enums for row separator kind, filter type, sort order and fixed position. FixedStyle gives its
 * values 0, 1 and 2 as hex literals, and the enum has no Flags attribute.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Security.Permissions;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Utils;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace DevExpress.XtraVerticalGrid.Rows {
	[ComVisible(true)]
	public enum SeparatorKind { VertLine = 0, String = 1 };

	[ComVisible(true)]
	public enum RowFilterType { None, Custom, Value };

	[ComVisible(true)]
	public enum RowSortOrder { None, Ascending, Descending }

	[ComVisible(true)]
	public enum FixedStyle { None = 0x0, Top = 0x1, Bottom = 0x2 }
}
