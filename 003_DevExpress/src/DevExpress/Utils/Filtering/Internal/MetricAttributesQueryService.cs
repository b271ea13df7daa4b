#if !SILVERLIGHT
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils.Design;
namespace DevExpress.Utils.Filtering.Internal {
	internal sealed class DefaultMetricAttributesQueryFactory : BaseMetricAttributesQueryFactory, IMetricAttributesQueryFactory {
		sealed class RangeMetricAttributesQuery : BaseMetricAttributesQuery {
			public sealed override void QueryValues(IDictionary<string, object> memberValues) {
				QueryRangeDataEventArgs args = new QueryRangeDataEventArgs(Path, memberValues);
				Owner.RaiseMetricAttributesQuery<QueryRangeDataEventArgs, RangeData>(args);
			}
		}
		sealed class LookupMetricAttributesQuery : BaseMetricAttributesQuery {
			public sealed override void QueryValues(IDictionary<string, object> memberValues) {
				QueryLookupDataEventArgs args = new QueryLookupDataEventArgs(Path, memberValues);
				Owner.RaiseMetricAttributesQuery<QueryLookupDataEventArgs, LookupData>(args);
			}
		}
	}
	internal sealed class ExcelMetricAttributesQueryFactory : BaseMetricAttributesQueryFactory, IMetricAttributesQueryFactory {
		sealed class UniqueValuesRangeMetricAttributesQuery : BaseMetricAttributesQuery {
			public sealed override void QueryValues(IDictionary<string, object> memberValues) {
				QueryUniqueValuesRangeDataEventArgs args = new QueryUniqueValuesRangeDataEventArgs(Path, memberValues);
				Owner.RaiseMetricAttributesQuery<QueryRangeDataEventArgs, RangeData>(args);
			}
		}
		sealed class UniqueValuesLookupMetricAttributesQuery : BaseMetricAttributesQuery {
			public sealed override void QueryValues(IDictionary<string, object> memberValues) {
				QueryUniqueValuesLookupDataEventArgs args = new QueryUniqueValuesLookupDataEventArgs(Path, memberValues);
				Owner.RaiseMetricAttributesQuery<QueryLookupDataEventArgs, LookupData>(args);
			}
		}
		sealed class UniqueValuesBooleanChoiceMetricAttributesQuery : BaseMetricAttributesQuery {
			public sealed override void QueryValues(IDictionary<string, object> memberValues) {
				QueryUniqueValuesBooleanChoiceDataEventArgs args = new QueryUniqueValuesBooleanChoiceDataEventArgs(Path, memberValues);
				Owner.RaiseMetricAttributesQuery<QueryUniqueValuesBooleanChoiceDataEventArgs, BooleanChoiceData>(args);
			}
		}
		sealed class UniqueValuesEnumChoiceMetricAttributesQuery : BaseMetricAttributesQuery {
			public sealed override void QueryValues(IDictionary<string, object> memberValues) {
				QueryUniqueValuesEnumChoiceDataEventArgs args = new QueryUniqueValuesEnumChoiceDataEventArgs(Path, memberValues);
				Owner.RaiseMetricAttributesQuery<QueryUniqueValuesEnumChoiceDataEventArgs, EnumChoiceData>(args);
			}
		}
	}
}
#endif
