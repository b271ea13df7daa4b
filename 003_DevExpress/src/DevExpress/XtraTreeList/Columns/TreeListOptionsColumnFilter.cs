/*
 * Holds one tree-list column's filter settings: auto-filter row options, filter popup mode and the
 * Excel-style popup's tabs and filter lists. The auto-filter condition has two layers. A nullable
 * user override is set through the public property, and a fallback is set by the tree list through
 * SetAutoFilterCondition. Only the override counts for serialization and change reports.
 * ShowEmptyDateFilter also uses a nullable field and computes its value when unset, from
 * FilterPopupMode and the global WindowsFormsSettings compatibility mode. Setters return on an
 * equal value and report changes through BooleanChanged or OnChanged. Assign copies the raw
 * nullable fields so that "unset" survives the copy.
 */
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace DevExpress.XtraTreeList.Columns {
	[ComVisible(true)]
	public class TreeListOptionsColumnFilter : BaseTreeListOptions	{
		/// <summary>
		/// These name constants label the options in BooleanChanged and BaseOptionChangedEventArgs;
		/// they are declared as several comma-separated groups.
		/// </summary>
		protected internal const string AutoFilterConditionName = "AutoFilterCondition";
		protected internal const string AllowAutoFilterName = "AllowAutoFilter";
		protected internal const string ImmediateUpdateAutoFilterName = "ImmediateUpdateAutoFilter",
			ImmediateUpdatePopupExcelFilterName = "ImmediateUpdatePopupExcelFilter";
		protected internal const string FilterBySortFieldName = "FilterBySortField";
		protected internal const string AllowFilterName = "AllowFilter";
		protected internal const string FilterPopupModeName = "FilterPopupMode";
		protected internal const string ShowEmptyDateFilterName = "ShowEmptyDateFilter";
		protected internal const string ImmediateUpdatePopupDateFilterName = "ImmediateUpdatePopupDateFilter",
		ShowBlanksFilterItemsName = "ShowBlanksFilterItems",
		PopupExcelFilterDefaultTabName = "PopupExcelFilterDefaultTab",
		PopupExcelFilterEnumFiltersName = "PopupExcelFilterEnumFilters",
		PopupExcelFilterTextFiltersName = "PopupExcelFilterTextFilters";
		/// <summary>
		/// showEmptyDateFilter is null until a value is set explicitly; while it is null, the
		/// getter computes ShowEmptyDateFilterCompatibilityValue.
		/// </summary>
		bool allowAutoFilter, immediateUpdateAutoFilter, allowFilter; bool? showEmptyDateFilter;
		/// <summary>
		/// A non-null value is an explicit condition that wins over autoFilterCondition. It is null
		/// when none was set or when it was cleared by assigning Default.
		/// </summary>
		AutoFilterCondition? userAutoFilterCondition;
		AutoFilterCondition autoFilterCondition;
		FilterPopupMode filterPopupMode;
		DefaultBoolean immediateUpdatePopupDateFilter, immediateUpdatePopupExcelFilter, showBlanksFilterItems, filterBySortField;
		ExcelFilterDefaultTab popupExcelFilterDefaultTab;
		ExcelFilterNumericValuesTabFilterType popupExcelFilterNumericValuesTabFilterType;
		ExcelFilterDateTimeValuesTabFilterType popupExcelFilterDateTimeValuesTabFilterType;
		ExcelFilterEnumFilters popupExcelFilterEnumFilters;
		ExcelFilterTextFilters popupExcelFilterTextFilters;
		/// <summary>
		/// Fields not set here keep their type defaults: the two nullable fields are null, and the
		/// Excel popup enum fields hold their zero values.
		/// </summary>
		public TreeListOptionsColumnFilter() {
			autoFilterCondition = AutoFilterCondition.Default;
			allowAutoFilter = immediateUpdateAutoFilter = allowFilter = true;
			filterPopupMode = FilterPopupMode.Default;
			filterBySortField = DefaultBoolean.Default;
			immediateUpdatePopupDateFilter = immediateUpdatePopupExcelFilter = showBlanksFilterItems = DefaultBoolean.Default;
		}
		[DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterAutoFilterCondition"), XtraSerializablePropertyId(3), XtraSerializableProperty]
		public virtual AutoFilterCondition AutoFilterCondition {
			// The effective condition is the user override if present, otherwise the condition
			// last given by SetAutoFilterCondition.
			get { return userAutoFilterCondition ?? autoFilterCondition; }
			set {
				// The comparison is against the override, or the enum's zero value when there is
				// none, not against the getter. Assigning the condition the column already gets
				// from autoFilterCondition is therefore still stored as an override, unless it
				// equals that zero value.
				AutoFilterCondition val = userAutoFilterCondition.GetValueOrDefault();
				if(val == value) return;
				// Assigning Default removes the override instead of storing it, so the getter
				// falls back to autoFilterCondition.
				if(value == AutoFilterCondition.Default) userAutoFilterCondition = null;
				else userAutoFilterCondition = value;
				OnAutoFilterConditionChanged(val);
			}
		}
		/// <summary>
		/// Only an explicit override is written out; a condition supplied through
		/// SetAutoFilterCondition is not serialized through this property.
		/// </summary>
		bool ShouldSerializeAutoFilterCondition() { return userAutoFilterCondition.GetValueOrDefault() != AutoFilterCondition.Default; }
		/// <summary>
		/// Clears both layers. A change is reported only when the old override's value differs from
		/// the enum's zero value that GetValueOrDefault now returns.
		/// </summary>
		internal void ResetAutoFilterCondition() {
			AutoFilterCondition prevValue = userAutoFilterCondition.GetValueOrDefault();
			userAutoFilterCondition = null;
			autoFilterCondition = AutoFilterCondition.Default;
			OnAutoFilterConditionChanged(prevValue);
		}
		private void OnAutoFilterConditionChanged(AutoFilterCondition prevValue) {
			// The comparison again uses the override, so changes to autoFilterCondition alone
			// never reach OnChanged. The event carries the effective condition as the new value.
			if(prevValue == userAutoFilterCondition.GetValueOrDefault()) return;
			OnChanged(new BaseOptionChangedEventArgs(AutoFilterConditionName, prevValue, AutoFilterCondition));
		}
		internal bool IsUserAutoFilterCondition(AutoFilterCondition condition, bool isTextColumn) {
			// With no override, a condition counts as user-chosen only for a non-text column while
			// the global ColumnAutoFilterMode is Text, and only for Contains, BeginsWith or Like.
			// Any other combination returns false.
			if(userAutoFilterCondition == null)
				return !isTextColumn && XtraEditors.WindowsFormsSettings.ColumnAutoFilterMode == XtraEditors.ColumnAutoFilterMode.Text &&
					(condition == AutoFilterCondition.Contains || condition == AutoFilterCondition.BeginsWith || condition == AutoFilterCondition.Like);
			return userAutoFilterCondition.Value == condition;
		}
		internal void SetAutoFilterCondition(TreeList treeList, TreeListColumn column, AutoFilterCondition condition) {
			// The call is ignored without a tree list, or when the tree list neither allows
			// condition changes in general nor allows this condition for this column. Otherwise
			// the fallback is set and any override is dropped, with no change notification.
			if(treeList == null || (!treeList.AllowAutoFilterConditionChange && !treeList.AllowAutoFilterCondition(column, condition))) return;
			this.autoFilterCondition = condition;
			this.userAutoFilterCondition = null;
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterAllowFilter")]
		public virtual bool AllowFilter {
			get { return allowFilter; }
			set {
				if(AllowFilter == value) return;
				allowFilter = value;
				BooleanChanged(AllowFilterName, AllowFilter);
			}
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterAllowAutoFilter")]
		public virtual bool AllowAutoFilter {
			get { return allowAutoFilter; }
			set {
				if(AllowAutoFilter == value) return;
				allowAutoFilter = value;
				BooleanChanged(AllowAutoFilterName, AllowAutoFilter);
			}
		}
		[XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterImmediateUpdateAutoFilter"), DefaultValue(true)]
		public virtual bool ImmediateUpdateAutoFilter {
			get { return immediateUpdateAutoFilter; }
			set {
				if(ImmediateUpdateAutoFilter == value) return;
				immediateUpdateAutoFilter = value;
				BooleanChanged(ImmediateUpdateAutoFilterName, ImmediateUpdateAutoFilter);
			}
		}
		[DefaultValue(DefaultBoolean.Default), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterFilterBySortField")]
		public virtual DefaultBoolean FilterBySortField {
			get { return filterBySortField; }
			set {
				if(FilterBySortField == value) return;
				DefaultBoolean prevValue = FilterBySortField;
				filterBySortField = value;
				OnChanged(new BaseOptionChangedEventArgs(FilterBySortFieldName, prevValue, FilterBySortField));
			}
		}
		[XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterFilterPopupMode"), DefaultValue(FilterPopupMode.Default)]
		public virtual FilterPopupMode FilterPopupMode {
			get { return filterPopupMode; }
			set {
				if(FilterPopupMode == value) return;
				FilterPopupMode prevValue = FilterPopupMode;
				filterPopupMode = value;
				OnChanged(new BaseOptionChangedEventArgs(FilterPopupModeName, prevValue, FilterPopupMode));
			}
		}
		[DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterShowEmptyDateFilter"), XtraSerializableProperty]
		public virtual bool ShowEmptyDateFilter {
			// Example: with the field unset, FilterPopupMode Excel and a compatibility mode above
			// the enum default, this reads true. Switching to a popup mode other than Default or
			// Excel makes it read false without any setter call.
			get { return showEmptyDateFilter ?? ShowEmptyDateFilterCompatibilityValue; }
			set {
				// The guard compares against the effective value, so a value equal to the computed
				// fallback is not stored and the field stays unset.
				if(ShowEmptyDateFilter == value) return;
				showEmptyDateFilter = value;
				BooleanChanged(ShowEmptyDateFilterName, ShowEmptyDateFilter);
			}
		}
		protected bool ShowEmptyDateFilterCompatibilityValue {
			// The first test is true for the Default and Excel popup modes; the second needs the
			// global DefaultSettingsCompatibilityMode to be above its type's default value.
			get { return (FilterPopupMode == FilterPopupMode.Default || FilterPopupMode == FilterPopupMode.Excel) && WindowsFormsSettings.DefaultSettingsCompatibilityMode > default(DefaultSettingsCompatibilityMode); }
		}
		/// <summary>
		/// An explicit value is written only while it differs from the fallback. Because the
		/// fallback follows FilterPopupMode, a stored value can stop being serialized after the
		/// popup mode changes.
		/// </summary>
		protected internal bool ShouldSerializeShowEmptyDateFilter() { return showEmptyDateFilter != null && showEmptyDateFilter.Value != ShowEmptyDateFilterCompatibilityValue; }
		/// <summary>
		/// After clearing, BooleanChanged is called with the recomputed fallback even when the
		/// effective value did not change.
		/// </summary>
		protected internal void ResetShowEmptyDateFilter() { showEmptyDateFilter = null; BooleanChanged(ShowEmptyDateFilterName, ShowEmptyDateFilter); }
		[DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterImmediateUpdatePopupDateFilter"), XtraSerializableProperty, DefaultValue(DefaultBoolean.Default)]
		public virtual DefaultBoolean ImmediateUpdatePopupDateFilter {
			get { return immediateUpdatePopupDateFilter; }
			set {
				if(ImmediateUpdatePopupDateFilter == value) return;
				DefaultBoolean prevValue = ImmediateUpdatePopupDateFilter;
				immediateUpdatePopupDateFilter = value;
				OnChanged(new BaseOptionChangedEventArgs(ImmediateUpdatePopupDateFilterName, prevValue, ImmediateUpdatePopupDateFilter));
			}
		}
		[XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterImmediateUpdatePopupExcelFilter"), DefaultValue(DefaultBoolean.Default)]
		public virtual DefaultBoolean ImmediateUpdatePopupExcelFilter {
			get { return immediateUpdatePopupExcelFilter; }
			set {
				// These setters test the backing field rather than the property, which is the same
				// check because each getter returns that field unchanged.
				if(immediateUpdatePopupExcelFilter == value) return;
				DefaultBoolean prevValue = ImmediateUpdatePopupExcelFilter;
				immediateUpdatePopupExcelFilter = value;
				OnChanged(new BaseOptionChangedEventArgs(ImmediateUpdatePopupExcelFilterName, prevValue, ImmediateUpdatePopupExcelFilter));
			}
		}
		[XtraSerializableProperty, DefaultValue(DefaultBoolean.Default)]
		public virtual DefaultBoolean ShowBlanksFilterItems {
			get { return showBlanksFilterItems; }
			set {
				if(ShowBlanksFilterItems == value) return;
				DefaultBoolean prevValue = ShowBlanksFilterItems;
				showBlanksFilterItems = value;
				OnChanged(new BaseOptionChangedEventArgs(ShowBlanksFilterItemsName, prevValue, ShowBlanksFilterItems));
			}
		}
		[XtraSerializableProperty, DefaultValue(ExcelFilterDefaultTab.Default), DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterPopupExcelFilterDefaultTab")]
		public virtual ExcelFilterDefaultTab PopupExcelFilterDefaultTab {
			get { return popupExcelFilterDefaultTab; }
			set {
				if(popupExcelFilterDefaultTab == value) return;
				ExcelFilterDefaultTab prevValue = PopupExcelFilterDefaultTab;
				popupExcelFilterDefaultTab = value;
				OnChanged(new BaseOptionChangedEventArgs(PopupExcelFilterDefaultTabName, prevValue, PopupExcelFilterDefaultTab));
			}
		}
		[XtraSerializableProperty, DefaultValue(ExcelFilterNumericValuesTabFilterType.Default), DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterPopupExcelFilterNumericValuesTabFilterType")]
		public virtual ExcelFilterNumericValuesTabFilterType PopupExcelFilterNumericValuesTabFilterType {
			get { return popupExcelFilterNumericValuesTabFilterType; }
			set {
				if(popupExcelFilterNumericValuesTabFilterType == value) return;
				ExcelFilterNumericValuesTabFilterType prevValue = PopupExcelFilterNumericValuesTabFilterType;
				popupExcelFilterNumericValuesTabFilterType = value;
				// The option name is passed as a literal here and in the date-time setter below;
				// no name constant is declared for either.
				OnChanged(new BaseOptionChangedEventArgs("PopupExcelFilterNumericValuesTabFilterType", prevValue, PopupExcelFilterNumericValuesTabFilterType));
			}
		}
		[XtraSerializableProperty, DefaultValue(ExcelFilterDateTimeValuesTabFilterType.Default), DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterPopupExcelFilterDateTimeValuesTabFilterType")]
		public virtual ExcelFilterDateTimeValuesTabFilterType PopupExcelFilterDateTimeValuesTabFilterType {
			get { return popupExcelFilterDateTimeValuesTabFilterType; }
			set {
				if(popupExcelFilterDateTimeValuesTabFilterType == value) return;
				ExcelFilterDateTimeValuesTabFilterType prevValue = PopupExcelFilterDateTimeValuesTabFilterType;
				popupExcelFilterDateTimeValuesTabFilterType = value;
				OnChanged(new BaseOptionChangedEventArgs("PopupExcelFilterDateTimeValuesTabFilterType", prevValue, PopupExcelFilterDateTimeValuesTabFilterType));
			}
		}
		[XtraSerializableProperty, DefaultValue(ExcelFilterEnumFilters.Default), DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterPopupExcelFilterEnumFilters")]
		public virtual ExcelFilterEnumFilters PopupExcelFilterEnumFilters {
			get { return popupExcelFilterEnumFilters; }
			set {
				if(popupExcelFilterEnumFilters == value) return;
				ExcelFilterEnumFilters prevValue = PopupExcelFilterEnumFilters;
				popupExcelFilterEnumFilters = value;
				OnChanged(new BaseOptionChangedEventArgs(PopupExcelFilterEnumFiltersName, prevValue, PopupExcelFilterEnumFilters));
			}
		}
		[XtraSerializableProperty, DefaultValue(ExcelFilterTextFilters.Default), DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFilterPopupExcelFilterTextFilters")]
		public virtual ExcelFilterTextFilters PopupExcelFilterTextFilters {
			get { return popupExcelFilterTextFilters; }
			set {
				if(popupExcelFilterTextFilters == value) return;
				ExcelFilterTextFilters prevValue = PopupExcelFilterTextFilters;
				popupExcelFilterTextFilters = value;
				OnChanged(new BaseOptionChangedEventArgs(PopupExcelFilterTextFiltersName, prevValue, PopupExcelFilterTextFilters));
			}
		}
		public override void Assign(BaseOptions options) {
			BeginUpdate();
			try {
				// base.Assign runs inside the BeginUpdate/EndUpdate pair; when options is another
				// type, the return still reaches EndUpdate.
				base.Assign(options);
				TreeListOptionsColumnFilter opt = options as TreeListOptionsColumnFilter;
				if(opt == null) return;
				// Both condition layers are copied raw so the override/fallback split is kept.
				// Copying the getter's result instead would turn a fallback into an override.
				userAutoFilterCondition = opt.userAutoFilterCondition;
				autoFilterCondition = opt.autoFilterCondition;
				allowAutoFilter = opt.AllowAutoFilter;
				immediateUpdateAutoFilter = opt.ImmediateUpdateAutoFilter;
				immediateUpdatePopupDateFilter = opt.immediateUpdatePopupDateFilter;
				immediateUpdatePopupExcelFilter = opt.ImmediateUpdatePopupExcelFilter;
				filterBySortField = opt.FilterBySortField;
				allowFilter = opt.AllowFilter;
				filterPopupMode = opt.FilterPopupMode;
				// The nullable field is copied, not the property, so an unset source stays unset
				// and keeps computing its value from this instance's FilterPopupMode.
				showEmptyDateFilter = opt.showEmptyDateFilter;
				showBlanksFilterItems = opt.ShowBlanksFilterItems;
				popupExcelFilterDefaultTab = opt.PopupExcelFilterDefaultTab;
				popupExcelFilterNumericValuesTabFilterType = opt.PopupExcelFilterNumericValuesTabFilterType;
				popupExcelFilterDateTimeValuesTabFilterType = opt.PopupExcelFilterDateTimeValuesTabFilterType;
				popupExcelFilterEnumFilters = opt.PopupExcelFilterEnumFilters;
				popupExcelFilterTextFilters = opt.PopupExcelFilterTextFilters;
			}
			finally { EndUpdate(); }
		}
		/// <summary>
		/// base.Reset runs first; this then puts the tree-supplied fallback condition back to
		/// Default. The userAutoFilterCondition field is not touched by this method.
		/// </summary>
		public override void Reset() {
			base.Reset();
			autoFilterCondition = AutoFilterCondition.Default;
		}
	}
}
