/*
 * Contract for tracking selected grid elements, each addressed by record, row and cell indices.
 * Implementations add, remove, invert or clear elements, test membership, and return the selection
 * as objects or as text, optionally with row headers.
 */
using System.Collections.Generic;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.ViewInfo;

namespace DevExpress.XtraVerticalGrid.Internal {
	interface ISelectedManager {
		ElementSelectedInfo CreateElementInfo(int record, int row, int cell);
		void AddElement(int record, int row, int cell);
		void RemoveElement(int record, int row, int cell);
		void ClearElements();
		bool IsElementSelected(int record, int row, int cell);
		string GetSelectedText(bool includeRowHeaders);
		IEnumerable<object> GetSelectedElements();
		void InvertSelectedFocus(int record, int row, int cell);
		RowValueInfo GetRowValueInfo(BaseRow row, int record, int cell);
	}
}
