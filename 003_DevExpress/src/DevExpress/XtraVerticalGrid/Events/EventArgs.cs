/*
 * Declares the COM-visible delegate types for the vertical grid's events, each taking the sender
 * and one event-arguments object. The delegates hold no logic; they only fix the signature that
 * every subscriber to the matching event must have. Most delegates pair with an arguments type of
 * the same stem, so changing an arguments type changes the handler signature of every subscriber.
 * Two menu delegates are marked obsolete and hidden from the editor, and both name
 * PopupMenuShowingEventHandler in their message.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Localization;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Utils;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraVerticalGrid.Events {
	using System.ComponentModel.Design;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;

	/// <summary>
	/// ComVisible(true) exposes the delegate to COM clients; the same attribute sits on every
	/// delegate in this namespace block.
	/// </summary>
	[ComVisible(true)]
	public delegate void IndexChangedEventHandler(object sender, IndexChangedEventArgs e);

	[ComVisible(true)]
	public delegate void CustomizationFormCreatingCategoryEventHandler(object sender, CustomizationFormCreatingCategoryEventArgs e);

	[ComVisible(true)]
	public delegate void CustomizationFormDeletingCategoryEventHandler(object sender, CustomizationFormDeletingCategoryEventArgs e);

	[ComVisible(true)]
	public delegate void CustomDrawTreeButtonEventHandler(object sender, CustomDrawTreeButtonEventArgs e);

	[ComVisible(true)]
	public delegate void CustomDrawSeparatorEventHandler(object sender, CustomDrawSeparatorEventArgs e);

	[ComVisible(true)]
	public delegate void CustomDrawRowHeaderIndentEventHandler(object sender, CustomDrawRowHeaderIndentEventArgs e);

	[ComVisible(true)]
	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	[ComVisible(true)]
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	[ComVisible(true)]
	public delegate void CustomDataEventHandler(object sender, CustomDataEventArgs e);

	[ComVisible(true)]
	public delegate void CustomPropertyDescriptorsEventHandler(object sender, CustomPropertyDescriptorsEventArgs e);

	[ComVisible(true)]
	public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);

	[ComVisible(true)]
	public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);

	/// <summary>
	/// Unlike its neighbours, this delegate's name ends in Handler rather than EventHandler, so
	/// searches for the usual suffix will miss it.
	/// </summary>
	[ComVisible(true)]
	public delegate void SelectedChangedHandler(object sender, SelectedChangedEventArgs e);

	/// <summary>
	/// Obsolete makes any use of this type produce a compiler warning with the given message, and
	/// EditorBrowsableState.Never hides it from IntelliSense, so new subscribers are steered to
	/// PopupMenuShowingEventHandler.
	/// </summary>
	[Obsolete("Use 'PopupMenuShowingEventHandler' instead"),
	EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(true)]
	public delegate void VGridControlMenuEventHandler(object sender, VGridControlMenuEventArgs e);

	[ComVisible(true)]
	public delegate void RowChangingEventHandler(object sender, RowChangingEventArgs e);

	[ComVisible(true)]
	public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);

	[ComVisible(true)]
	public delegate void StartDragRowEventHandler(object sender, StartDragRowEventArgs e);

	/// <summary>
	/// The delegate is named ProcessDragRow but takes DragRowEventArgs, while the start and end
	/// delegates take StartDragRowEventArgs and EndDragRowEventArgs.
	/// </summary>
	[ComVisible(true)]
	public delegate void ProcessDragRowEventHandler(object sender, DragRowEventArgs e);

	[ComVisible(true)]
	public delegate void EndDragRowEventHandler(object sender, EndDragRowEventArgs e);

	[ComVisible(true)]
	public delegate void RecordIndexEventHandler(object sender, RecordIndexEventArgs e);

	[ComVisible(true)]
	public delegate void RecordObjectEventHandler(object sender, RecordObjectEventArgs e);

	[ComVisible(true)]
	public delegate void GetCustomRowCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);

	[ComVisible(true)]
	public delegate void UnboundExpressionEditorEventHandler(object sender, UnboundExpressionEditorEventArgs e);

	[ComVisible(true)]
	public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);

	[ComVisible(true)]
	public delegate void InvalidRecordExceptionEventHandler(object sender, InvalidRecordExceptionEventArgs e);

	/// <summary>
	/// This second obsolete menu delegate is hidden the same way as VGridControlMenuEventHandler
	/// and names the same replacement.
	/// </summary>
	[Obsolete("Use 'PopupMenuShowingEventHandler' instead"),
	EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(true)]
	public delegate void PropertyGridMenuEventHandler(object sender, PropertyGridMenuEventArgs e);

	/// <summary>
	/// Both obsolete menu delegates name this delegate as their replacement.
	/// </summary>
	[ComVisible(true)]
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	[ComVisible(true)]
	public delegate void ValidateRecordEventHandler(object sender, ValidateRecordEventArgs e);
}
