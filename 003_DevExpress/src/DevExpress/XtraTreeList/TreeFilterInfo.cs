/*
 * Pairs a tree list column with its filter criteria and reports filter changes to an attached
 * TreeFilter, if one is set. Serialization writes the filter and the column's name rather than the
 * column itself. A deserialized instance holds only that name until RestoreColumn finds the
 * matching column in a collection, so Column stays null, and IsEmpty true, until then.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using DevExpress.Utils.Design;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList {
	[TypeConverter(typeof(BinaryTypeConverter)), Serializable, ComVisible(true)]
	public class TreeFilterInfo : ISerializable {
		/// <summary>
		/// Owner that gets change notifications; Reset sets it to null so later filter changes
		/// notify nobody.
		/// </summary>
		[NonSerialized]	internal TreeFilter treeFilter;
		[NonSerialized] private TreeListColumn column;
		[NonSerialized] private TreeListColumnFilterInfo filter;
		[NonSerialized] private string columnName;
		public TreeFilterInfo(TreeListColumn column, TreeListColumnFilterInfo filter) {
			this.column = column;
			this.filter = filter;
		}
		protected internal void Reset() {
			this.treeFilter = null;
		}
		[Browsable(false)]
		public bool IsEmpty { get { return Column == null || Filter.Type == ColumnFilterType.None; } }
		protected TreeFilter TreeFilter { get { return this.treeFilter; } }
		public TreeListColumn Column { get { return column; } }
		private void SetColumn(TreeListColumn column) {
			this.column = column;
		}
		public TreeListColumnFilterInfo Filter {
			get { return filter; }
			set {
				// Null and values equal to Empty both become the shared Empty instance, so the
				// filter is never set to null.
				if(value == null || value.Equals(TreeListColumnFilterInfo.Empty)) value = TreeListColumnFilterInfo.Empty;
				// Setting the same or an equal filter returns here without raising
				// OnFilterChanged.
				if((object)Filter == (object)value || Filter.Equals(value)) return;
				filter = value;
				OnFilterChanged();
			}
		}
		protected void OnFilterChanged() {
			if(this.TreeFilter != null)
				this.TreeFilter.OnFilterChanged(this);
		}
		internal bool RestoreColumn(TreeListColumnCollection columns) {
			if(columnName == null || columnName == string.Empty || columns == null)
				return false;
			TreeListColumn res = columns.ColumnByName(this.columnName);
			if(res == null) return false;
			// Clearing the name means a second RestoreColumn call returns false, and GetObjectData
			// writes Column.Name from then on.
			this.columnName = string.Empty;
			SetColumn(res);
			return true;
		}
		internal TreeFilterInfo(SerializationInfo si, StreamingContext context) : this(null, null) {
			SerializationInfoEnumerator enumerator = si.GetEnumerator();
			while(enumerator.MoveNext()) {
				SerializationEntry entry = enumerator.Current;
				switch(entry.Name) {
					case "Filter":
						this.filter = (TreeListColumnFilterInfo)entry.Value;
						break;
					case "Column":
						this.column = null;
						this.columnName = (string)entry.Value;
						break;
				}
			}
		}
		[System.Security.SecurityCritical]
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo si, StreamingContext context) {
			si.AddValue("Filter", Filter);
			// An unresolved column writes back its stored name, so saving before RestoreColumn
			// keeps the column reference.
			si.AddValue("Column", Column == null ? this.columnName : Column.Name);
			si.AssemblyName = GetType().Assembly.GetName().Name;
		}
	}
}
