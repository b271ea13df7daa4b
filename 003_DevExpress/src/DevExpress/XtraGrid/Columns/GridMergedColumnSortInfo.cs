/*
 * Represents one sort entry that spans several grid columns, each with its own sort order, held in
 * two parallel arrays matched by index. The constructor pads missing sort orders with Ascending.
 * Serialization stores the sort orders as integers and the columns as names, and RestoreColumn
 * later resolves those names against a column collection. UpdateColumn pushes the shared sort and
 * group position onto every member column, and DataSortInfo combines the columns into one merged
 * data-level sort description. InsertColumn and RemoveColumn rebuild both arrays together, and
 * removing the last column removes the whole entry.
 */
namespace DevExpress.XtraGrid.Columns {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization;
	using DevExpress.Data;
	using DevExpress.Data.Helpers;
	using System.Linq;

	[ComVisible(true), Serializable]
	public class GridMergedColumnSortInfo : GridColumnSortInfo {		
		public GridMergedColumnSortInfo(GridColumn[] columns, ColumnSortOrder[] sortOrders)
			: base(columns.FirstOrDefault(), sortOrders.FirstOrDefault()) {
			if(columns == null)
				throw new ArgumentNullException("columns");
			if(sortOrders == null)
				sortOrders = new ColumnSortOrder[0];
			// Pads the orders so each column has one: with 3 columns and orders [Descending], the
			// result is [Descending, Ascending, Ascending]; surplus orders are kept.
			while(sortOrders.Length < columns.Length)
				sortOrders = sortOrders.Concat(new ColumnSortOrder[] { ColumnSortOrder.Ascending }).ToArray();
			this.sortOrders = sortOrders;
			this.columns = columns;
		}  
		/// <summary>
		/// Equal only when the base check passes, the other entry is also merged, and columns and
		/// orders match pairwise in the same sequence.
		/// </summary>
		protected internal override bool IsEquals(GridColumnSortInfo info) {
			if(!base.IsEquals(info)) return false;
			var info2 = info as GridMergedColumnSortInfo;
			if(info2 == null || Columns.Length != info2.Columns.Length)
				return false;
			for(int i = 0; i < Columns.Length; i++) {
				if(Columns[i] != info2.Columns[i] ||
					SortOrders[i] != info2.SortOrders[i])
					return false;
			}
			return true;
		}
		ColumnSortOrder[] sortOrders;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]		
		public ColumnSortOrder[] SortOrders { get { return sortOrders; } }
		[NonSerialized]
		GridColumn[] columns;
		/// <summary>
		/// Set only by the deserialization constructor and consumed by RestoreColumn.
		/// </summary>
		string[] columnNames;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DevExpressXtraGridLocalizedDescription("GridColumnSortInfoColumn")]
		public GridColumn[] Columns { get { return columns; } }
		bool ShouldSerializeColumns() { return true; }
		bool ShouldSerializeSortOrders() { return true; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override GridColumn Column {
			get { return Columns.FirstOrDefault(); }
			set {  }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override ColumnSortOrder SortOrder {
			get { return SortOrders.FirstOrDefault(); }
			set {  }
		}
		/// <summary>
		/// Entries are matched by name while enumerating, so missing entries leave fields unset and
		/// unknown ones are skipped.
		/// </summary>
		internal GridMergedColumnSortInfo(SerializationInfo si, StreamingContext context) : base(si, context) {
			SerializationInfoEnumerator enumerator = si.GetEnumerator();
			while(enumerator.MoveNext()) {
				switch(enumerator.Current.Name) {
					case "SortOrders":
						this.sortOrders = Array.ConvertAll((int[])enumerator.Current.Value, value => (ColumnSortOrder)value);
						break;
					case "ColumnNames":
						this.columnNames = (string[])enumerator.Current.Value;
						break;
				}
			}
		}		
		protected override void GetObjectDataCore(SerializationInfo si, StreamingContext context) {
			si.AddValue("SortOrders", Array.ConvertAll(SortOrders, value => (int)value));
			// Columns are written by Name, which is what RestoreColumn looks up.
			si.AddValue("ColumnNames", Columns.Select(q => q.Name).ToArray());
			si.AssemblyName = GetType().Assembly.GetName().Name;
		}
		protected internal override bool RestoreColumn(GridColumnCollection columns) {
			// Resolution is all-or-nothing in its result: the first name not found in the
			// collection returns false.
			if(columnNames == null || columnNames.Length == 0 || columns == null) return false;
			this.columns = new GridColumn[columnNames.Length];
			bool retVal = false;
			for(int i = 0; i < columnNames.Length; i++) {
				string name = columnNames[i];
				GridColumn column = columns.ColumnByName(name);
				if(column != null) {
					this.columns[i] = column;
					retVal = true;
				}
				else return false;
			}
			return retVal;
		}
		protected internal override void UpdateColumn() {
			for(int i = 0; i < Columns.Length; i++) {
				var column = Columns[i];
				// All member columns share this entry's sort index; the group index is this
				// entry's Index when grouped, otherwise -1.
				column.sortIndex = this.SortIndex;
				column.sortOrder = SortOrders[i];
				if(this.IsGrouped) {
					column.SetGroupIndex(IsGrouped ? Index : -1);
				}
				else
					column.SetGroupIndex(-1);
			}
		}
		protected internal override DataColumnSortInfo DataSortInfo {
			get {
				// Returns null when the entry is not in a collection or any column lacks sort
				// data.
				if(Collection == null || Columns.Any(q => q.ColumnInfoSort == null)) return null;
				var sortInfos = new DataColumnSortInfo[Columns.Length];
				for(int i = 0; i < Columns.Length; i++) {
					sortInfos[i] = new DataColumnSortInfo(Columns[i].ColumnInfoSort, SortOrders[i]);
					// The display column info is attached as auxiliary data only when sorting uses
					// a different column info.
					if(Columns[i].ColumnInfoSort != Columns[i].ColumnInfo)
						sortInfos[i].AuxColumnInfo = Columns[i].ColumnInfo;
					if(IsGrouped)
						sortInfos[i].GroupInterval = Columns[i].GroupInterval;
				}
				return new DataMergedColumnSortInfo(sortInfos);
			}
		}
		protected internal int GetIndex(GridColumn column) {
			if(Columns == null) return -1;
			return Array.IndexOf(Columns, column);
		}
		public override bool ContainsColumn(GridColumn column) {
			return Columns != null && Array.IndexOf(Columns, column) > -1;
		}
		protected internal override GridColumnSortInfo Clone() {
			return new GridMergedColumnSortInfo((GridColumn[])Columns.Clone(), (ColumnSortOrder[])SortOrders.Clone());
		}
		public override void SetSortOrder(GridColumn column, ColumnSortOrder sortOrder) {
			if(!ContainsColumn(column)) return;
			int index = Array.IndexOf(Columns, column);
			if(SortOrders[index] == sortOrder) return;
			// Choosing None drops the column, which can remove the entire entry; an unchanged
			// order returns without raising OnChanged.
			if(sortOrder == ColumnSortOrder.None) {
				RemoveColumn(column);
				return;
			}
			SortOrders[index] = sortOrder;
			OnChanged();
		}
		internal void InsertColumn(int position, GridColumn column, ColumnSortOrder sortOrder) {
			var columns = Columns.ToList();
			var sortOrders = SortOrders.ToList();
			// Clamps the position into range: with 3 columns, 5 becomes 3 (append) and -2 becomes
			// 0.
			int newPosition = Math.Max(0, (position >= columns.Count) ? columns.Count : position);
			columns.Insert(newPosition, column);
			sortOrders.Insert(newPosition, sortOrder);
			this.columns = columns.ToArray();
			this.sortOrders = sortOrders.ToArray();
		}
		internal void RemoveColumn(GridColumn column) {
			var columns = Columns.ToList();
			var sortOrders = SortOrders.ToList();
			var ind = columns.IndexOf(column);
			if(ind >= 0) {
				columns.RemoveAt(ind);
				sortOrders.RemoveAt(ind);
			}
			this.columns = columns.ToArray();
			this.sortOrders = sortOrders.ToArray();
			// An entry with no columns left removes itself from its collection.
			if(columns.Count == 0)
				Remove();
		}
	}
}
