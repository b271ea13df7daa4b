#if !SILVERLIGHT
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Data.Utils;
namespace DevExpress.Utils.Filtering.Internal {
	internal sealed class ExcelFilteringSettingsFactory : EndUserFilteringSettingsFactory {
		sealed class CustomAttributesMetadataProvider : CustomAttributesMetadataProviderBase {
			protected override IEnumerator<IEndUserFilteringMetric> GetEnumeratorCore() {
				foreach(IEndUserFilteringMetricAttributes attributes in Attributes) {
					if(attributes == null)
						continue;
					AnnotationAttributes nameColumnAttributes = attributes.Column;
					AnnotationAttributes expressionColumnAttributes = attributes.ExpressionColumn;
					FilterAttributes filterAttributes = attributes.Filters;
					EndUserFilteringMetric metric = new EndUserFilteringMetric(nameColumnAttributes, expressionColumnAttributes, attributes.Provider);
				    ProcessFilterAttributes(metric, filterAttributes);
					yield return metric;
				}
			}
		}
	}
}
#endif
