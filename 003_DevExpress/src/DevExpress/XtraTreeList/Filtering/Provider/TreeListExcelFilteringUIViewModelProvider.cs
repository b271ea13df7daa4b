/*
 * Adapts a TreeList to the generic Excel-style filter popup view model: the tree list's columns,
 * active filter, popup values, display texts and summaries are exposed through the base provider's
 * services and overrides. The constructor registers two per-column service factories, one choosing
 * filter options by column type and one supplying captions, display texts and edit masks. The
 * internal entry points take a TreeListColumn, map it through treeList.GetColumnFieldNameSort and
 * forward the resulting field name to the base provider. When the base provider reports a new
 * criteria, OnFilterCriteriaChanged writes it back into treeList.ActiveFilter. Nested classes wrap
 * a single TreeListColumn behind each filtering interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils.Filtering;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors.Filtering.Internal;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Data.Filtering;
using DevExpress.Data.Utils;
using DevExpress.Data;
using DevExpress.XtraTreeList.Filtering.Internal;
using DevExpress.XtraTreeList.Filtering.Provider;
namespace DevExpress.XtraTreeList.Filtering.Provider {
    [ComVisible(true)]
    public class TreeListExcelFilteringUIViewModelProvider : SpecificExcelFilteringUIViewModelProvider {
        /// <summary>
        /// Source of columns, filter state, popup values and summaries for every member, and
        /// captured by both service factories.
        /// </summary>
        readonly TreeList treeList;
        /// <summary>
        /// Null until the first GetDataController call, then reused for the provider's lifetime.
        /// </summary>
        SummaryDataController summaryController;

        public TreeListExcelFilteringUIViewModelProvider(TreeList treeList) {
            this.treeList = treeList;
            // treeList must be assigned before these calls, because both factories read Columns,
            // which dereferences it. The virtual Create methods run from this constructor, so an
            // override runs before a derived constructor's body.
            RegisterService<ICustomUIFiltersOptionsFactory>(CreateCustomUIFiltersOptionsFactory());
            RegisterService<IDisplayTextServiceFactory>(CreateDisplayTextServiceFactory());
        }
        protected TreeListColumnCollection Columns
        {
            get { return treeList.Columns; }
        }
        protected virtual ICustomUIFiltersOptionsFactory CreateCustomUIFiltersOptionsFactory() {
            return new TreeListColumnCustomUIFiltersOptionsFactory(Columns);
        }
        protected virtual IDisplayTextServiceFactory CreateDisplayTextServiceFactory() {
            return new TreeListDisplayTextServiceFactory(Columns);
        }
        internal void Initialize(TreeListColumn column, FilterPopupExcelDataEventArgs dataArgs) {
            // The filter info is built from the column that GetColumnFieldNameSort returns, which
            // need not be the column passed in.
            var filterColumn = treeList.GetColumnFieldNameSort(column);
            Initialize(CreateFilterColumnInfo(filterColumn), dataArgs);
        }
        internal bool ApplyColumnFilter(TreeListColumn column, out bool valuesFilter) {
            // Yields a null criteria when the column has no entry in the active filter. The lookup
            // uses the column passed in, while SetFilterCriteria below uses the mapped column's
            // field name.
            var crit = treeList.ActiveFilter[column] != null ? treeList.ActiveFilter[column].Filter.FilterCriteria : null;
            var filterColumn = treeList.GetColumnFieldNameSort(column);
            var filterResult = SetFilterCriteria(filterColumn.FieldName, crit);
            // && binds tighter than ||, so this reads ValuesFilter || ((FilterBox || Both) &&
            // CheckDefaultTabForColumn). Example: a FilterBox result on a column whose default tab
            // is Values gives valuesFilter true; the same result with default tab Default only
            // gives true if the base default for that field is ValuesFilter.
            valuesFilter = filterResult == SetFilterCriteriaResult.ValuesFilter || (filterResult == SetFilterCriteriaResult.FilterBox || filterResult == SetFilterCriteriaResult.Both) && CheckDefaultTabForColumn(filterColumn);
            // True for the three results above; any other result returns false, and valuesFilter
            // is then false as well.
            return filterResult == SetFilterCriteriaResult.ValuesFilter || filterResult == SetFilterCriteriaResult.FilterBox || filterResult == SetFilterCriteriaResult.Both;
        }
        /// <summary>
        /// An explicit Values tab returns true, Default defers to the base provider's default
        /// result for the field, and every other tab value returns false.
        /// </summary>
        bool CheckDefaultTabForColumn(TreeListColumn filterColumn) {
            var defaultTab = filterColumn.OptionsFilter.PopupExcelFilterDefaultTab;
            if(defaultTab == ExcelFilterDefaultTab.Default)
                return GetDefaultCriteriaResultForColumn(filterColumn.FieldName) == SetFilterCriteriaResult.ValuesFilter;
            return defaultTab == ExcelFilterDefaultTab.Values;
        }
        internal void CheckUserOptions(TreeListColumn column, FilterPopupExcelEventArgs showArgs) {
            var filterColumn = treeList.GetColumnFieldNameSort(column);
            // The callback passes each option object to FilterPopupExcelEventArgs.Ensure together
            // with showArgs, so the popup's event arguments receive the column's user options.
            CheckUserOptions(filterColumn.FieldName, opt => FilterPopupExcelEventArgs.Ensure(showArgs, opt));
        }
        internal ICustomUIFilterValue GetCustomUIFilterValue(TreeListColumn column) {
            var filterColumn = treeList.GetColumnFieldNameSort(column);
            return GetCustomUIFilterValue(filterColumn.FieldName);
        }
        /// <summary>
        /// Yields one attribute set per column, in collection order. Because this is an iterator,
        /// the factory service is fetched only when enumeration starts.
        /// </summary>
        protected sealed override IEnumerable<IEndUserFilteringMetricAttributes> GetAttributes() {
            var factory = GetService<IEndUserFilteringMetricAttributesFactory>();
            foreach(TreeListColumn column in Columns)
                yield return factory.Create(column.FieldName, column.ColumnType, column.ColumnFilterAnnotationAttributes);
        }
        protected override void OnFilterCriteriaChanged(string path, Func<CriteriaOperator> getCriteria) {
            // The filter is stored under the column returned by GetParentColumnFieldNameSort, not
            // under the column found by path.
            var filterColumn = treeList.GetParentColumnFieldNameSort(Columns[path]);
            // Removing first means a null criteria leaves the column unfiltered, and a non-null
            // one replaces any previous entry rather than adding a duplicate.
            treeList.ActiveFilter.Remove(filterColumn);
            CriteriaOperator crit = getCriteria();
            // ReferenceEquals gives a plain reference null check that does not depend on any
            // operator overloads on CriteriaOperator.
            if(!object.ReferenceEquals(null, crit))
                treeList.ActiveFilter.Add(filterColumn, new TreeListColumnFilterInfo(crit));
        }
        protected override object GetDataController() {
            // Created on first request so that the summary collection is built only when the popup
            // actually asks for summaries.
            return summaryController ?? (summaryController = new SummaryDataController(treeList));
        }
        protected override object[] GetFilterPopupValuesCore(string path) {
            TreeListColumn column = Columns[path];
            return treeList.GetFilterPopupValues(column);
        }
        protected override void UnsubscribeColumnFilterChanged() {
            treeList.ColumnFilterChanged -= View_ColumnFilterChanged;
        }
        protected override IFilterColumnInfo CreateFilterColumnInfo(string path) {
            return CreateFilterColumnInfo(Columns[path]);
        }
        /// <summary>
        /// Virtual so that a derived provider can return its own column info. Both path-based and
        /// column-based creation end here.
        /// </summary>
        protected internal virtual IFilterColumnInfo CreateFilterColumnInfo(TreeListColumn column) {
            return new TreeListFilterColumnInfo(column);
        }
        /// <summary>
        /// Chooses an options class for each column from the metric's value type and attributes.
        /// </summary>
        sealed class TreeListColumnCustomUIFiltersOptionsFactory : ICustomUIFiltersOptionsFactory {
            readonly TreeListColumnCollection columns;

            public TreeListColumnCustomUIFiltersOptionsFactory(TreeListColumnCollection columns) {
                this.columns = columns;
            }

            /// <summary>
            /// Checks run in a fixed order: TimeSpan, then string, then a non-numeric range (date),
            /// then enum choice, then lookup, and the default options last. Example: a DateTime?
            /// column whose range attributes have IsNumericRange false gets date options, while an
            /// int column with a numeric range falls through to the default options.
            /// </summary>
            ICustomUIFiltersOptions ICustomUIFiltersOptionsFactory.Create(IEndUserFilteringMetric metric) {
                TreeListColumn column = columns[metric.Path];
                if(metric.Type == typeof(TimeSpan) || metric.Type == typeof(TimeSpan?))
                    return new TreeListTimeColumnCustomUIFiltersOptions(column);
                if(metric.Type == typeof(string))
                    return new TreeListTextColumnCustomUIFiltersOptions(column);
                IRangeMetricAttributes rangeAttrs = metric.Attributes as IRangeMetricAttributes;
                if(rangeAttrs != null && !rangeAttrs.IsNumericRange)
                    return new TreeListDateColumnCustomUIFiltersOptions(column);
                IEnumChoiceMetricAttributes enumAttrs = metric.Attributes as IEnumChoiceMetricAttributes;
                if(enumAttrs != null)
                    return new TreeListEnumColumnCustomUIFiltersOptions(column);
                ILookupMetricAttributes lookupAttrs = metric.Attributes as ILookupMetricAttributes;
                if(lookupAttrs != null) {
                    if(metric.Type == typeof(TimeSpan) || metric.Type == typeof(TimeSpan?))
                        return new TreeListTimeColumnCustomUIFiltersOptions(column);
                    if(metric.Type == typeof(DateTime) || metric.Type == typeof(DateTime?))
                        return new TreeListDateColumnCustomUIFiltersOptions(column);
                }
                return new TreeListColumnDefaultUIFiltersOptions(column);
            }

            /// <summary>
            /// Shared option values: most read the column's OptionsFilter or fall back to the
            /// nullable ExcelFilterOptions.Default values, with true as the final default.
            /// </summary>
            abstract class TreeListColumnCustomUIFiltersOptionsBase : ICustomUIFiltersOptions {
                protected readonly TreeListColumn column;

                protected TreeListColumnCustomUIFiltersOptionsBase(TreeListColumn column) {
                    this.column = column;
                }

                public virtual bool AllowFilters {
                    get { return true; }
                }
                public virtual bool FilterByDisplayText {
                    get { return column.TreeList.IsFilterByDisplayText(column); }
                }
                public virtual bool ImmediateUpdate {
                    // Only an explicit False turns immediate updates off; Default and True both
                    // keep them on.
                    get { return column.OptionsFilter.ImmediateUpdatePopupExcelFilter != DefaultBoolean.False; }
                }
                public virtual bool ShowComparisons {
                    get {
                        // A column filtered by display text follows the text-filter comparison
                        // rules, even when its value type is not string.
                        if(FilterByDisplayText)
                            return GetShowComparisonsForText(column);
                        return DefaultOptions.ShowComparisons ?? true;
                    }
                }
                public virtual bool ShowAggregates {
                    get { return DefaultOptions.ShowAggregates ?? true; }
                }
                public virtual bool ShowSequences {
                    get { return DefaultOptions.ShowSequences ?? true; }
                }
                public virtual bool ShowNulls {
                    get { return DefaultOptions.ShowNulls ?? true; }
                }
                public virtual bool ShowBlanks {
                    get {
                        // A column setting of Default defers to the global ShowBlanks option, or
                        // true if that is unset; otherwise True shows blanks and False hides them.
                        return column.OptionsFilter.ShowBlanksFilterItems == DefaultBoolean.Default ?
                            DefaultOptions.ShowBlanks ?? true :
                            column.OptionsFilter.ShowBlanksFilterItems != DefaultBoolean.False;
                    }
                }
                public virtual bool ShowCustomFilters {
                    get { return DefaultOptions.ShowCustomFilters ?? true; }
                }
                public virtual bool ShowUserDefinedFilters {
                    // Maps to the global ShowPredefinedFilters option.
                    get { return DefaultOptions.ShowPredefinedFilters ?? true; }
                }

                public abstract DevExpress.Utils.Filtering.Internal.CustomUIFilterType DefaultFilterType {
                    get;
                }
                protected static ExcelFilterOptions DefaultOptions {
                    get { return ExcelFilterOptions.Default; }
                }

                protected static bool GetShowComparisonsForText(TreeListColumn column) {
                    var setting = column.OptionsFilter.PopupExcelFilterTextFilters;
                    // With the column setting at Default, the global ShowComparisons wins, then
                    // ShowComparisonsForText, then false. Example: ShowComparisons unset and
                    // ShowComparisonsForText true gives true. Any non-Default setting gives true
                    // only for AllFilters.
                    return setting == ExcelFilterTextFilters.Default ? DefaultOptions.ShowComparisons ?? DefaultOptions.ShowComparisonsForText ?? false : setting == ExcelFilterTextFilters.AllFilters;
                }
                protected static bool GetShowComparisonsForEnums(TreeListColumn column) {
                    var setting = column.OptionsFilter.PopupExcelFilterEnumFilters;
                    // Same resolution as for text, using the enum-specific column setting and
                    // global fallback.
                    return setting == ExcelFilterEnumFilters.Default ? DefaultOptions.ShowComparisons ?? DefaultOptions.ShowComparisonsForEnums ?? false : setting == ExcelFilterEnumFilters.AllFilters;
                }
            }
            /// <summary>
            /// Used for TimeSpan-free date-like columns: non-numeric ranges and DateTime lookups.
            /// </summary>
            sealed class TreeListDateColumnCustomUIFiltersOptions : TreeListColumnCustomUIFiltersOptionsBase {
                public TreeListDateColumnCustomUIFiltersOptions(TreeListColumn column) : base(column) { }

                public override bool ShowNulls {
                    // Null-value items for date columns are controlled only by the column's
                    // ShowEmptyDateFilter, not by the global ShowNulls option.
                    get { return column.OptionsFilter.ShowEmptyDateFilter; }
                }
                public override bool ImmediateUpdate {
                    get {
                        return base.ImmediateUpdate;
                    }
                }
                public override DevExpress.Utils.Filtering.Internal.CustomUIFilterType DefaultFilterType {
                    // DatePeriods is used unless a global default date filter type is set.
                    get { return DefaultOptions.DefaultDateFilterType ?? DevExpress.Utils.Filtering.Internal.CustomUIFilterType.DatePeriods; }
                }
            }

            sealed class TreeListTimeColumnCustomUIFiltersOptions : TreeListColumnCustomUIFiltersOptionsBase {
                public TreeListTimeColumnCustomUIFiltersOptions(TreeListColumn column) : base(column) { }

                public override DevExpress.Utils.Filtering.Internal.CustomUIFilterType DefaultFilterType {
                    // Equals is used unless a global default time filter type is set.
                    get { return DefaultOptions.DefaultTimeFilterType ?? DevExpress.Utils.Filtering.Internal.CustomUIFilterType.Equals; }
                }
            }
            sealed class TreeListTextColumnCustomUIFiltersOptions : TreeListColumnCustomUIFiltersOptionsBase {
                public TreeListTextColumnCustomUIFiltersOptions(TreeListColumn column) : base(column) { }

                public override bool ShowComparisons {
                    // Text columns always use the text comparison rules, without first checking
                    // FilterByDisplayText as the base does.
                    get { return GetShowComparisonsForText(column); }
                }
                public override DevExpress.Utils.Filtering.Internal.CustomUIFilterType DefaultFilterType {
                    // BeginsWith is used unless a global default text filter type is set.
                    get { return DefaultOptions.DefaultTextFilterType ?? DevExpress.Utils.Filtering.Internal.CustomUIFilterType.BeginsWith; }
                }
            }

            sealed class TreeListEnumColumnCustomUIFiltersOptions : TreeListColumnCustomUIFiltersOptionsBase {
                public TreeListEnumColumnCustomUIFiltersOptions(TreeListColumn column) : base(column) { }

                public override bool AllowFilters {
                    // Enum columns show custom filters only when the column's enum filter setting
                    // is anything other than Default.
                    get { return column.OptionsFilter.PopupExcelFilterEnumFilters != ExcelFilterEnumFilters.Default; }
                }
                public override bool ShowComparisons {
                    get {
                        return GetShowComparisonsForEnums(column);
                    }
                }
                public override DevExpress.Utils.Filtering.Internal.CustomUIFilterType DefaultFilterType {
                    get { return DefaultOptions.DefaultFilterType ?? DevExpress.Utils.Filtering.Internal.CustomUIFilterType.Equals; }
                }
            }
            sealed class TreeListColumnDefaultUIFiltersOptions : TreeListColumnCustomUIFiltersOptionsBase {
                public TreeListColumnDefaultUIFiltersOptions(TreeListColumn column) : base(column) { }

                public override DevExpress.Utils.Filtering.Internal.CustomUIFilterType DefaultFilterType {
                    // Fallback for every column not matched by a more specific options class.
                    get { return DefaultOptions.DefaultFilterType ?? DevExpress.Utils.Filtering.Internal.CustomUIFilterType.Equals; }
                }
            }
        }
        sealed class TreeListDisplayTextServiceFactory : IDisplayTextServiceFactory {
            readonly TreeListColumnCollection columns;

            public TreeListDisplayTextServiceFactory(TreeListColumnCollection columns) {
                this.columns = columns;
            }

            IDisplayTextService IDisplayTextServiceFactory.Create(string path) {
                // Creates a new service on each call, bound to the column found by path in the
                // captured collection.
                return new GridColumnDisplayTextService(columns.TreeList, columns[path]);
            }

            sealed class GridColumnDisplayTextService : IDisplayTextService {
                readonly TreeList treeList;
                readonly TreeListColumn column;

                public GridColumnDisplayTextService(TreeList treeList, TreeListColumn column) {
                    this.treeList = treeList;
                    this.column = column;
                }
                
                string IDisplayTextService.GetCaption() {
                    return column.GetCaption();
                }
                string IDisplayTextService.GetDescription() {
                    return column.GetDescription();
                }
                string IDisplayTextService.GetDisplayText(object value) {
                    // The text shown for a filter value is produced by the tree list for this
                    // column.
                    return treeList.GetFilterDisplayTextByColumn(column, value);
                }
                /// <summary>
                /// maskType is assigned on every path before returning. A mask is returned only
                /// when the column's filter mode is Value and its edit view info item is a
                /// RepositoryItemTextEdit with a mask type other than None; otherwise None and an
                /// empty string are returned.
                /// </summary>
                string IDisplayTextService.GetEditMask(out int maskType) {
                    // The view info is disposed when the method returns; a null result is allowed
                    // by using and handled below.
                    using(var viewInfo = treeList.CreateColumnEditViewInfo(column)) {
                        // True when GetColumnFilterMode returns ColumnFilterMode.Value.
                        bool filterByDisplayText = treeList.GetColumnFilterMode(column) == ColumnFilterMode.Value;
                        if(viewInfo != null) {
                            if(filterByDisplayText && viewInfo.Item != null) {
                                if(viewInfo.Item is DevExpress.XtraEditors.Repository.RepositoryItemTextEdit && ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)viewInfo.Item).Mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.None) {
                                    maskType = (int)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)viewInfo.Item).Mask.MaskType;
                                    return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)viewInfo.Item).Mask.EditMask;
                                }
                            }
                        }
                        maskType = (int)DevExpress.XtraEditors.Mask.MaskType.None;
                        return string.Empty;
                    }
                }
            }
        }
        sealed class TreeListFilterColumnInfo : IFilterColumnInfo {
            readonly TreeListColumn column;

            public TreeListFilterColumnInfo(TreeListColumn column) {
                this.column = column;
            }

            string IFilterColumnInfo.FieldName {
                get { return column.FieldName; }
            }
            Type IFilterColumnInfo.ColumnType {
                get { return column.ColumnType; }
            }
            AnnotationAttributes IFilterColumnInfo.ColumnFilterAnnotationAttributes {
                get { return column.ColumnFilterAnnotationAttributes; }
            }

            FilterType IFilterColumnInfo.FilterType {
                get {
                    // Text when the tree list filters this column by display text, Default
                    // otherwise.
                    bool filterByDisplayText = column.TreeList.IsFilterByDisplayText(column);
                    if(!filterByDisplayText)
                        return FilterType.Default;
                    return FilterType.Text;
                }
            }
            FilterValuesType IFilterColumnInfo.FilterValuesType {
                get {
                    bool isDateTimeRange;
                    // Range columns take their values-tab type from the column option matching the
                    // range kind (numeric or date-time), cast directly to FilterValuesType;
                    // non-range columns use Default.
                    if(ExcelFilteringUIViewModelProvider.IsRange(column.ColumnType, column.ColumnAnnotationAttributes, out isDateTimeRange))
                        return !isDateTimeRange ? (FilterValuesType)column.OptionsFilter.PopupExcelFilterNumericValuesTabFilterType : (FilterValuesType)column.OptionsFilter.PopupExcelFilterDateTimeValuesTabFilterType;
                    return FilterValuesType.Default;
                }
            }
        }
        /// <summary>
        /// Gives the filter UI column metadata and a summary collection whose values are computed
        /// by the tree list.
        /// </summary>
        sealed class SummaryDataController : ISummaryDataController {
            readonly TreeList treeList;
            readonly SummaryItemsCollection summaryItems;

            public SummaryDataController(TreeList treeList) {
                this.treeList = treeList;
                summaryItems = new SummaryItemsCollection(treeList);
            }

            public IDataColumnInfo GetColumn(string fieldName) {
                // Column metadata comes from the tree list's data columns, keyed by field name.
                return treeList.Data.Columns[fieldName];
            }

            public ISummaryItemsCollection Summary {
                get { return summaryItems; }
            }

            /// <summary>
            /// Summary items requested by the filter UI; each item's value is computed on demand
            /// from the tree list.
            /// </summary>
            sealed class SummaryItemsCollection : SummaryItemCollection, ISummaryItemsCollection {
                readonly TreeList treeList;

                protected internal override void RequestSummaryValue(SummaryItem item) {
                    // Items whose Tag is not an ICustomUIFilterSummaryItem, and a null item, are
                    // left with their current value.
                    ICustomUIFilterSummaryItem info = item != null ? item.Tag as ICustomUIFilterSummaryItem : null;
                    if(info == null)
                        return;
                    TreeListColumn column = treeList.Columns[info.Column];
                    // The column is found by the tag's column name; the summary type and argument
                    // come from the item itself.
                    item.SummaryValue = treeList.GetSummaryValueEx(column, item.SummaryTypeEx, item.SummaryArgument);
                }

                /// <summary>
                /// The column parameter is not stored on the item; the column is identified later
                /// through the tag's Column value.
                /// </summary>
                SummaryItem ISummaryItemsCollection.Add(IDataColumnInfo column, SummaryItemTypeEx type, decimal argument, ICustomUIFilterSummaryItem tag) {
                    SummaryItem si = new SummaryItem() { SummaryTypeEx = type, SummaryArgument = argument, Tag = tag };
                    Add(si);
                    return si;
                }
                IEnumerator<SummaryItem> IEnumerable<SummaryItem>.GetEnumerator() {
                    // Exposes the untyped inner list as a typed SummaryItem sequence, in insertion
                    // order.
                    foreach(SummaryItem item in InnerList)
                        yield return item;
                }
                /// <summary>
                /// BeginUpdate, CancelUpdate and EndUpdate forward to the base collection's batch
                /// update methods.
                /// </summary>
                void ISummaryItemsCollection.BeginUpdate() {
                    BeginUpdate();
                }
                void ISummaryItemsCollection.CancelUpdate() {
                    CancelUpdate();
                }
                void ISummaryItemsCollection.EndUpdate() {
                    EndUpdate();
                }
            }
        }
    }
}
