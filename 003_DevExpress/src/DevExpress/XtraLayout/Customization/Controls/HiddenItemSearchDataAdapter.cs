/*
 * Provides a search data adapter over layout items that searches a single property. CreateHelper
 * installs a helper that exposes only a wrapped CustomizationFormText descriptor. That wrapper
 * reads CustomizationName from IFixedLayoutControlItem instances and passes every other read and
 * write to the real descriptor.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.Data;

namespace DevExpress.XtraLayout.Customization.Controls {
	public partial class HiddenItemSearchDataAdapter : SearchDataAdapter<BaseLayoutItem> {
		protected override BaseDataControllerHelper CreateHelper() {
			return new HiddenItemSearchDataAdapterHelper(this);
		}
		protected class HiddenItemSearchDataAdapterHelper : SearchDataAdapterHelper<BaseLayoutItem> {
			public HiddenItemSearchDataAdapterHelper(SearchDataAdapter adapter) : base(adapter) { }
			/// <summary>
			/// Returns a one-entry collection, so CustomizationFormText is the only property the
			/// search sees. The real descriptor is looked up by name on BaseLayoutItem's type.
			/// </summary>
			protected override PropertyDescriptorCollection GetPropertyDescriptorCollection() {
				PropertyDescriptor realCustomizationNameDescriptor = TypeDescriptor.GetProperties(typeof(BaseLayoutItem))["CustomizationFormText"];
				return new PropertyDescriptorCollection(new PropertyDescriptor[] { new CustomizationFormTextForSearchPropertyDescriptor(realCustomizationNameDescriptor) });
			}
		}
		private class CustomizationFormTextForSearchPropertyDescriptor : PropertyDescriptor {
			PropertyDescriptor realPropertyDescriptor;
			internal CustomizationFormTextForSearchPropertyDescriptor(PropertyDescriptor descr) : base(descr) {
				realPropertyDescriptor = descr;
			}
			public override Type ComponentType { get { return realPropertyDescriptor.ComponentType; } }
			public override bool IsReadOnly { get { return realPropertyDescriptor.IsReadOnly; } }
			public override Type PropertyType { get { return realPropertyDescriptor.PropertyType; } }
			public override bool CanResetValue(object component) { return realPropertyDescriptor.CanResetValue(component); }
			/// <summary>
			/// Fixed items are matched by CustomizationName instead of their form text. Any other
			/// component falls through to the real descriptor's value.
			/// </summary>
			public override object GetValue(object component) {
				if(component is IFixedLayoutControlItem) {
					return (component as IFixedLayoutControlItem).CustomizationName;
				}
				return realPropertyDescriptor.GetValue(component);
			}
			public override void ResetValue(object component) { realPropertyDescriptor.ResetValue(component); }
			/// <summary>
			/// Writes always target CustomizationFormText, even for fixed items whose reads come
			/// from CustomizationName.
			/// </summary>
			public override void SetValue(object component, object value) { realPropertyDescriptor.SetValue(component, value); }
			public override bool ShouldSerializeValue(object component) { return realPropertyDescriptor.ShouldSerializeValue(component); }
		}
	}
}
