/*
 * Gives the hidden-item search one searchable property, CustomizationFormText, read through a
 * wrapping descriptor. Items implementing IFixedLayoutControlItem yield their CustomizationName
 * instead, while other items yield the ordinary property value.
 */
namespace DevExpress.XtraLayout.Customization.Controls {
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using DevExpress.Utils;
	public partial class HiddenItemSearchDataAdapter : SearchDataAdapter<BaseLayoutItem> {
		protected class HiddenItemSearchDataAdapterHelper : SearchDataAdapter.SearchDataAdapterHelper<BaseLayoutItem> {
			protected override PropertyDescriptorCollection GetPropertyDescriptorCollection() {
				PropertyDescriptor originalPD = TypeDescriptor.GetProperties(typeof(BaseLayoutItem))["CustomizationFormText"];
				// The collection holds only the wrapper, so search sees exactly one column.
				return new PropertyDescriptorCollection(new PropertyDescriptor[] { new CustomizationFormTextForSearchPropertyDescriptor(originalPD) });
			}
		}
		partial class CustomizationFormTextForSearchPropertyDescriptor : PropertyDescriptor {
			/// <summary>
			/// The original descriptor, used for every component that is not a fixed item.
			/// </summary>
			PropertyDescriptor realPropertyDescriptor;
			public override object GetValue(object component) {
				if(component is IFixedLayoutControlItem) {
					return (component as IFixedLayoutControlItem).CustomizationName;
				}
				return realPropertyDescriptor.GetValue(component);
			}
		}
	}
}
