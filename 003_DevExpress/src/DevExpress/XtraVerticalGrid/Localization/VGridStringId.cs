/*
 * COM-visible keys for localizable vertical-grid strings, such as customization form captions,
 * menu items and find panel texts. The values are implicit and sequential from 0, so inserting a
 * member shifts every later value.
 */
using System.Runtime.InteropServices;
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Localization {
	[ComVisible(true)]
	public enum VGridStringId {
		RowCustomizationText,
		RowCustomizationNewCategoryFormText,
		RowCustomizationNewCategoryFormLabelText,
		RowCustomizationNewCategoryText,
		RowCustomizationDeleteCategoryText,
		RowCustomizationTabPageCategoriesText,
		RowCustomizationTabPageRowsText,
		InvalidRecordExceptionText,
		StyleCreatorName,
		MenuReset,
		MenuRowPropertiesExpressionEditor,
		FindControlFindButton,
		FindControlClearButton,
		FindNullPrompt,
		ExpressionEditorFieldsName,
	}
}
