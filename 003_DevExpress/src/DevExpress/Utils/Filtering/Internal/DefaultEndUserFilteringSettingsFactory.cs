#if !SILVERLIGHT
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Data.Utils;
using DevExpress.Utils.Filtering.Native.Utils;
namespace DevExpress.Utils.Filtering.Internal {
	internal sealed class DefaultEndUserFilteringSettingsFactory : EndUserFilteringSettingsFactory {
		sealed class CustomAttributesMetadataProvider : CustomAttributesMetadataProviderBase {
			protected override IEnumerator<IEndUserFilteringMetric> GetEnumeratorCore() {
				foreach(IEndUserFilteringMetricAttributes attributes in Attributes) {
					if(attributes == null)
						continue;
					AnnotationAttributes nameColumnAttributes = attributes.Column;
					AnnotationAttributes expressionColumnAttributes = attributes.ExpressionColumn;
					FilterAttributes filterAttributes = attributes.Filters;
					IEndUserFilteringMetadataProvider provider = attributes.Provider;
					IEndUserFilteringMetric metric = null;
					if(provider != null)
						if(provider.IsList || (nameColumnAttributes != null && nameColumnAttributes.LookUpProperties != null)) {
							using(IEnumerator<IEndUserFilteringMetric> metrics = provider.GetMetrics()) {
								while(metrics.MoveNext()) {
									metric = metrics.Current;
									ProcessFilterAttributes(metric, filterAttributes);
									yield return metric;
								}
							}
							continue;
						}
					if(metric == null) {
						metric = new EndUserFilteringMetric(nameColumnAttributes, expressionColumnAttributes, provider);
						ProcessFilterAttributes(metric, filterAttributes);
						yield return metric;
					}
				}
			}
		}
	}
}
#endif
