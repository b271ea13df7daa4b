/*
 * Editor kinds that an IAutoEditor implementer reports through GetEditorType.
 */
namespace DevExpress.XtraVerticalGrid.Editors {
	internal enum EditorType {
		PopupContainer,
		ComboBox,
		Button,
		Text,
		DataAnnotations,
	};
	internal interface IAutoEditor {
		EditorType GetEditorType();
	}
}
