/*
 * Two COM-visible contracts tied to RowProperties. IRowChangeListener gets a RowPropertiesChanging
 * call with a RowPropertiesChangingArgs and a RowPropertiesChanged call with a RowChangeTypeEnum.
 * It also exposes the BaseRow it serves and an IsBlocked flag that callers can both read and set.
 * IRowViewScaler returns a cell's view rectangle width, computed from the row properties, a common
 * width and a calcValue switch.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using DevExpress.Utils.Controls;
using DevExpress.XtraVerticalGrid.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Editors;

namespace DevExpress.XtraVerticalGrid.Rows {
	using DevExpress.Utils.Serializing.Helpers;
	using System.Drawing.Text;
	using DevExpress.Utils.DirectXPaint;
	using DevExpress.Utils.VisualEffects;
	using DevExpress.XtraPrinting.ExportHelpers;
	using DevExpress.XtraVerticalGrid.Filtering;
	using DevExpress.XtraVerticalGrid.ViewInfo;
	using XpoExpression = DevExpress.Xpo.Exceptions.ExpressionParserException;

	[ComVisible(true)]
	public interface IRowChangeListener {
		void RowPropertiesChanged(RowProperties prop, RowChangeTypeEnum changeType);
		void RowPropertiesChanging(RowProperties prop, RowPropertiesChangingArgs args);
		BaseRow Row { get; }
		bool IsBlocked { get; set; }
	}
	[ComVisible(true)]
	public interface IRowViewScaler {
		int GetCellViewRectWidth(RowProperties props, int commonWidth, bool calcValue);
	}
}
