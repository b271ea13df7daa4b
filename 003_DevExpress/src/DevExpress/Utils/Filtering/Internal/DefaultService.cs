/*
 * Supplies the default filtering services. One factory hands out a display-text service that turns
 * any value into a string. The other wraps an ICustomUIFilters in a properties object that records
 * the filters' ID.
 */
using System;
namespace DevExpress.Utils.Filtering.Internal {
	internal sealed class DefaultDisplayTextServiceFactory : IDisplayTextServiceFactory {
		sealed class DefaultDisplayTextService : IDisplayTextService {
			string IDisplayTextService.GetDisplayText(object value) {
				// A null value gives an empty string instead of throwing on ToString.
				if(value == null)
					return string.Empty;
				return value.ToString();
			}
		}
		#region IDisplayTextServiceFactory Members
		/// <summary>
		/// Returns a new instance on each call; the service holds no fields.
		/// </summary>
		IDisplayTextService IDisplayTextServiceFactory.CreateDisplayTextService() {
			return new DefaultDisplayTextService();
		}
		#endregion
	}
	internal sealed partial class DefaultCustomUIFiltersPropertiesFactory : ICustomUIFiltersPropertiesFactory {
		sealed partial class CustomUIFiltersProperties : ICustomUIFiltersProperties {
			internal CustomUIFiltersProperties(ICustomUIFilters filters) {
				FiltersType = filters.GetID();
			}
		}
		#region ICustomUIFiltersPropertiesFactory Members
		ICustomUIFiltersProperties ICustomUIFiltersPropertiesFactory.CreateCustomUIFiltersProperties(ICustomUIFilters filters) {
			// The constructor calls filters.GetID(), so a null is rejected here with a named
			// argument.
			if(filters == null)
				throw new ArgumentNullException("filters");
			return new CustomUIFiltersProperties(filters);
		}
		#endregion
	}
}
