/*
 * Holds one tree-list column's filter as a kind, a criteria operator and an optional value, with
 * equality over all three and binary serialization support. The kind is fixed at construction,
 * while the criteria and value can be changed later through SetValue, Reset and
 * UpdateValueFilterIfNeeded. On serialization a Value filter is written as a Custom filter with no
 * value, so it comes back as Custom and keeps only its criteria text.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Security;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Design;
namespace DevExpress.XtraTreeList.Columns {
	[Serializable]
	[TypeConverter(typeof(BinaryTypeConverter))]
	[System.Runtime.InteropServices.ComVisible(true)]
	public class TreeListColumnFilterInfo : ISerializable, IEquatable<TreeListColumnFilterInfo> {
		readonly ColumnFilterType type;
		object value;
		CriteriaOperator filterCriteria;
		/// <summary>
		/// A single shared instance with kind None, so IsEmpty is true for it.
		/// </summary>
		static readonly TreeListColumnFilterInfo emptyCore = new TreeListColumnFilterInfo(ColumnFilterType.None, null, null);
		public static TreeListColumnFilterInfo Empty {
			get { return emptyCore; }
		}
		public TreeListColumnFilterInfo(CriteriaOperator filterCriteria) : this(ColumnFilterType.Custom, null, filterCriteria) { }
		public TreeListColumnFilterInfo(string filterString) :
			this(ColumnFilterType.Custom, null, CriteriaOperator.TryParse(filterString)) { }
		public TreeListColumnFilterInfo(CriteriaOperator filterCriteria, object value)
			: this(ColumnFilterType.Custom, value, filterCriteria) { }
		/// <summary>
		/// Unlike the CriteriaOperator-and-value overload, which makes a Custom filter, this one
		/// makes a Value filter.
		/// </summary>
		public TreeListColumnFilterInfo(string filterString, object value) :
			this(ColumnFilterType.Value, value, CriteriaOperator.TryParse(filterString)) { }
		public TreeListColumnFilterInfo(ColumnFilterType type, CriteriaOperator filterCriteria)
			: this(type, null, filterCriteria) { }
		public TreeListColumnFilterInfo(ColumnFilterType type, string filterString)
			: this(type, null, CriteriaOperator.TryParse(filterString)) { }
		internal TreeListColumnFilterInfo(ColumnFilterType type, object value, CriteriaOperator filterCriteria) {
			this.type = type;
			this.value = value;
			this.filterCriteria = filterCriteria;
		}
		protected internal virtual object Clone() {
			return new TreeListColumnFilterInfo(type, value, CriteriaOperator.Clone(FilterCriteria));
		}
		public bool Equals(TreeListColumnFilterInfo filter) {
			if(ReferenceEquals(filter, null))
				return false;
			if(filter.Type != Type || !Equals(filter.FilterCriteria, FilterCriteria))
				return false;
			// The reference check covers two null values, and the static Equals compares boxed
			// values by content, so two separately boxed 5s still match.
			return filter.Value == Value || Equals(filter.Value, Value);
		}
		[XtraSerializableProperty]
		public ColumnFilterType Type { get { return type; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
		public CriteriaOperator FilterCriteria { get { return filterCriteria; } }
		[XtraSerializableProperty]
		public string FilterString { get { return CriteriaOperator.ToString(FilterCriteria); } }
		[XtraSerializableProperty]
		public object Value { get { return value; } }
		[Browsable(false)]
		public bool IsEmpty { get { return type == ColumnFilterType.None || ReferenceEquals(FilterCriteria, null); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public object AutoFilterRowValue { get { return Value; } }
		protected internal void SetValue(object autoFilterValue) {
			this.value = autoFilterValue;
		}
		protected internal void Reset() {
			filterCriteria = null;
			this.value = null;
		}
		/// <summary>
		/// Builds the criteria from Value only for a Value filter that has no criteria yet and
		/// whose column belongs to a tree list; otherwise nothing changes.
		/// </summary>
		protected internal void UpdateValueFilterIfNeeded(TreeListColumn column) {
			if(column == null)
				return;
			if(column.TreeList == null)
				return;
			if(Type != ColumnFilterType.Value)
				return;
			if(!ReferenceEquals(FilterCriteria, null))
				return;
			this.filterCriteria = column.TreeList.CreateColumnFilterCriteriaByValue(column, Value);
		}
		/// <summary>
		/// Starts as a Custom filter with null criteria and value, so any entry missing from the
		/// stream keeps that default.
		/// </summary>
		internal TreeListColumnFilterInfo(SerializationInfo si, StreamingContext context) : this(ColumnFilterType.Custom, null, null) {
			foreach(SerializationEntry entry in si) {
				switch(entry.Name) {
					case "Type":
						type = (ColumnFilterType)entry.Value;
						break;
					case "FilterString":
						filterCriteria = CriteriaOperator.TryParse((string)entry.Value);
						break;
					case "Value":
						value = entry.Value;
						break;
				}
			}
		}
		[SecurityCritical]
		void ISerializable.GetObjectData(SerializationInfo si, StreamingContext context) {
			ColumnFilterType type = Type;
			object value = Value;
			// A Value filter is saved as Custom with a null value, so reading it back gives a
			// Custom filter rebuilt from FilterString.
			if(Type == ColumnFilterType.Value) {
				type = ColumnFilterType.Custom;
				value = null;
			}
			si.AddValue("Type", (int)type);
			// A None filter writes only its kind, and the reading constructor then leaves criteria
			// and value null.
			if(Type == ColumnFilterType.None)
				return;
			si.AddValue("FilterString", FilterString);
			si.AddValue("Value", value);
			// Records the simple name of the runtime type's assembly in the serialization info.
			si.AssemblyName = GetType().Assembly.GetName().Name;
		}
	}
}
