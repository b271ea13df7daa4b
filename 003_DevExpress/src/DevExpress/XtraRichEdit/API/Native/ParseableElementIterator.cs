/*
 * Tracks where bookmarks, comments, range permissions and hyperlinks start and end within a span
 * of document positions, so that a document iterator can ask which element part lies at its
 * current position and where the next one lies. RangeBasedElementIterator holds the shared logic.
 * At Reset it takes a snapshot of the elements, each with "start needed" and "end needed" flags,
 * along with a set of info strings. IteratorPositionElement then hands out each matching part
 * once, and FindNearestPosition reports the earliest still-needed part at or after the current
 * position. The four subclasses supply counts, positions, part objects and type masks for their
 * own collection. TablesState separately tracks, for each table, the first row not yet passed
 * within a paragraph range.
 */
using System;
using System.Collections.Generic;

using DevExpress.Office.History;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.API.Native {
	using DevExpress.XtraRichEdit.API.Native.Implementation;

	/// <summary>
	/// Subclasses address elements by their index in the underlying collection, while
	/// iteratorElements holds the snapshot of flags that controls which parts can still be
	/// returned.
	/// </summary>
	internal abstract class RangeBasedElementIterator : IAccessoryIterator {
		readonly PieceTable pieceTable;
		readonly DocumentLogPosition start;
		readonly DocumentLogPosition end;
		/// <summary>
		/// Element count at the last Recalc; CheckChanges compares it with the live count.
		/// </summary>
		int elementCount;

		/// <summary>
		/// Forward cursors into iteratorElements. Searches for start and end parts begin here, so
		/// leading elements whose parts were already handed out are not rescanned.
		/// </summary>
		int prevElementStartIndex;
		int prevElementEndIndex;

		/// <summary>
		/// Info strings captured at Reset. A part is returned or reported only when its element's
		/// current info string is in this set, so an element renamed or moved since Reset is
		/// ignored.
		/// </summary>
		HashSet<string> uniqueInfo;
		List<IteratorElement> iteratorElements;

		/// <summary>
		/// Reset runs here, so overrides are called before subclass constructor bodies run.
		/// CommentIterator's unitConverter is still unset at that point, but only the part
		/// factories read it.
		/// </summary>
		protected RangeBasedElementIterator(PieceTable pieceTable, DocumentLogPosition start, DocumentLogPosition end) {
			this.pieceTable = pieceTable;
			this.start = start;
			this.end = end;
			Reset();
		}

		protected PieceTable PieceTable { get { return pieceTable; } }

		protected abstract string GetInfo(int index);
		protected abstract int GetAllElementsCount();
		protected abstract DocumentLogPosition ElementStartPosition(int index);
		protected abstract DocumentLogPosition ElementEndPosition(int index);
		protected abstract bool IsAppropriateStartType(DocumentElementType elementType);
		protected abstract bool IsAppropriateEndType(DocumentElementType elementType);
		protected abstract IDocumentElement GetElementStartPart(int index);
		protected abstract IDocumentElement GetElementEndPart(int index);

		/// <summary>
		/// End parts are checked first. ShouldReturnElementEnd holds back an end whose start is
		/// still due: for a zero-length bookmark at 10 with a mask covering both types, the first
		/// call returns the start and the second returns the end.
		/// </summary>
		public IDocumentElement IteratorPositionElement(DocumentElementType elementType, DocumentIteratorState currentState) {
			return CheckElementEndPart(elementType, currentState) ?? CheckElementStartPart(elementType, currentState);
		}

		/// <summary>
		/// The result is null when neither search finds a candidate.
		/// </summary>
		public DocumentLogPosition? FindNearestPosition(DocumentElementType elementType, DocumentIteratorState currentState) {
			return Min(FindNearestElementStartPosition(elementType, currentState), FindNearestElementEndPosition(elementType, currentState));
		}

		/// <summary>
		/// Each kept element carries the IsNeeded result for its index, which decides whether its
		/// parts are offered at all.
		/// </summary>
		List<IteratorElement> GetElements() {
			List<IteratorElement> elements = new List<IteratorElement>();
			for (int index = 0; index < GetAllElementsCount(); index++) {
				if (IsIntersect(index))
					elements.Add(new IteratorElement(index, IsNeeded(index)));
			}
			return elements;
		}

		bool IsIntersect(int elementIndex) {
			return ElementEndPosition(elementIndex) >= start || ElementStartPosition(elementIndex) <= end;
		}

		/// <summary>
		/// The set uses ordinal comparison. Elements with identical info strings collapse into one
		/// entry.
		/// </summary>
		HashSet<string> GetInfos() {
			HashSet<string> infos = new HashSet<string>(StringComparer.Ordinal);
			for (int index = 0; index < GetAllElementsCount(); index++)
				infos.Add(GetInfo(index));
			return infos;
		}

		/// <summary>
		/// Returns the first still-needed end that sits exactly at the current position and clears
		/// its flag, so the same end is never handed out twice.
		/// </summary>
		IDocumentElement CheckElementEndPart(DocumentElementType elementType, DocumentIteratorState currentState) {
			int index;
			if (!IsAppropriateEndType(elementType) || !TryFindElementEndSequentIndex(out index)) return null;
			prevElementEndIndex = index;
			for (int i = index; i < iteratorElements.Count; i++) {
				// The scan stops once elements start past the current position. With the default
				// IsFartherElement it never stops early.
				if (IsFartherElement(i, currentState.CurrentPosition)) break;
				IteratorElement element = iteratorElements[i];
				if (ShouldReturnElementEnd(element, elementType, currentState)) {
					element.IsEndNeeded = false;
					return GetElementEndPart(i);
				}
			}
			return null;
		}

		IDocumentElement CheckElementStartPart(DocumentElementType elementType, DocumentIteratorState currentState) {
			int index;
			if (!IsAppropriateStartType(elementType) || !TryFindElementStartSequentIndex(out index)) return null;
			prevElementStartIndex = index;
			for (int i = index; i < iteratorElements.Count; i++) {
				if (IsFartherElement(i, currentState.CurrentPosition)) break;
				IteratorElement element = iteratorElements[i];
				if (ShouldReturnElementStart(element, elementType, currentState)) {
					element.IsStartNeeded = false;
					return GetElementStartPart(i);
				}
			}
			return null;
		}

		/// <summary>
		/// Overrides return true when the element starts after the position. Callers use this to
		/// end a scan early, which is valid only when elements are ordered by start.
		/// </summary>
		protected virtual bool IsFartherElement(int elementIndex, DocumentLogPosition position) {
			return false;
		}

		/// <summary>
		/// Finds the smallest start position at or after the current one among elements whose start
		/// is still needed.
		/// </summary>
		DocumentLogPosition? FindNearestElementStartPosition(DocumentElementType elementType, DocumentIteratorState currentState) {
			DocumentLogPosition? minDistToElementStart = null;
			int index;
			if (!IsAppropriateStartType(elementType) || !TryFindElementStartSequentIndex(out index)) return null;
			for (int i = index; i < iteratorElements.Count; i++) {
				// Once a candidate exists, any element that starts beyond it cannot improve on it,
				// so the scan ends there.
				if (minDistToElementStart.HasValue && IsFartherElement(i, minDistToElementStart.Value)) break;
				IteratorElement element = iteratorElements[i];
				DocumentLogPosition elementPos = ElementStartPosition(i);
				if (ShouldCheckElementStartPosition(element, minDistToElementStart, elementPos, currentState))
					minDistToElementStart = elementPos;
			}
			return minDistToElementStart;
		}

		DocumentLogPosition? FindNearestElementEndPosition(DocumentElementType elementType, DocumentIteratorState currentState) {
			DocumentLogPosition? minDistToElementEnd = null;
			int index;
			if (!IsAppropriateEndType(elementType) || !TryFindElementEndSequentIndex(out index)) return null;
			for (int i = index; i < iteratorElements.Count; i++) {
				// This reuses the start-based test for ends. That is sound only if an element's
				// end is never before its start.
				if (minDistToElementEnd.HasValue && IsFartherElement(i, minDistToElementEnd.Value)) break;
				IteratorElement element = iteratorElements[i];
				DocumentLogPosition elementPos = ElementEndPosition(i);
				if (ShouldCheckElementEndPosition(element, minDistToElementEnd, elementPos, currentState))
					minDistToElementEnd = elementPos;
			}
			return minDistToElementEnd;
		}

		bool ShouldCheckElementStartPosition(IteratorElement currentElement, DocumentLogPosition? minDistToElementStart, DocumentLogPosition elementStartPosition, DocumentIteratorState currentState) {
			if (!currentElement.IsStartNeeded) return false;
			return ShouldCheckElementPositionCore(minDistToElementStart, elementStartPosition, currentState.CurrentPosition, currentElement.Index);
		}

		bool ShouldCheckElementEndPosition(IteratorElement currentElement, DocumentLogPosition? minDistToElementEnd, DocumentLogPosition elementEndPosition, DocumentIteratorState currentState) {
			if (!currentElement.IsEndNeeded) return false;
			return ShouldCheckElementPositionCore(minDistToElementEnd, elementEndPosition, currentState.CurrentPosition, currentElement.Index);
		}

		/// <summary>
		/// When minDistToElementPart is null, the lifted comparison is false, so the first
		/// candidate always passes that test. Example: with the current position at 10 and
		/// candidates 14, 8 and 12 in turn, 14 is taken, 8 is rejected as behind, and 12 replaces
		/// 14.
		/// </summary>
		bool ShouldCheckElementPositionCore(DocumentLogPosition? minDistToElementPart, DocumentLogPosition elementPartPosition, DocumentLogPosition currentPosition, int index) {
			if (elementPartPosition >= minDistToElementPart) return false;
			if (elementPartPosition < currentPosition) return false;
			if (!uniqueInfo.Contains(GetInfo(index))) return false;
			return true;
		}

		bool ShouldReturnElementStart(IteratorElement currentElement, DocumentElementType elementType, DocumentIteratorState currentState) {
			int index = currentElement.Index;
			if (!currentElement.IsStartNeeded) return false;
			if (ElementStartPosition(index) != currentState.CurrentPosition) return false;
			if (!uniqueInfo.Contains(GetInfo(index))) return false;
			return true;
		}

		bool ShouldReturnElementEnd(IteratorElement currentElement, DocumentElementType elementType, DocumentIteratorState currentState) {
			int index = currentElement.Index;
			if (!currentElement.IsEndNeeded) return false;
			if (ElementEndPosition(index) != currentState.CurrentPosition) return false;
			// This keeps a start from being skipped. An end is withheld while its start is
			// pending, provided the caller also asked for start parts.
			if (currentElement.IsStartNeeded && IsAppropriateStartType(elementType))
				return false;
			if (!uniqueInfo.Contains(GetInfo(index))) return false;
			return true;
		}

		/// <summary>
		/// FindIndex begins at the cursor and returns -1 when no element after it still needs an
		/// end.
		/// </summary>
		bool TryFindElementEndSequentIndex(out int startIndex) {
			startIndex = iteratorElements.FindIndex(prevElementEndIndex, element => element.IsEndNeeded);
			return startIndex != -1;
		}

		bool TryFindElementStartSequentIndex(out int startIndex) {
			startIndex = iteratorElements.FindIndex(prevElementStartIndex, element => element.IsStartNeeded);
			return startIndex != -1;
		}

		/// <summary>
		/// When both values are equal, the second one is returned; the positions are the same
		/// either way.
		/// </summary>
		DocumentLogPosition? Min(DocumentLogPosition? first, DocumentLogPosition? second) {
			if (!first.HasValue && !second.HasValue) return null;
			if (!first.HasValue) return second;
			if (!second.HasValue) return first;
			bool shouldReturnFirst = first.HasValue && second.HasValue && first.GetValueOrDefault() < second.GetValueOrDefault();
			return shouldReturnFirst ? first : second;
		}

		/// <summary>
		/// Rewinds both cursors, rebuilds the element snapshot with fresh flags, and recaptures the
		/// info set.
		/// </summary>
		public void Reset() {
			prevElementStartIndex = 0;
			prevElementEndIndex = 0;
			Recalc();
			uniqueInfo = GetInfos();
		}

		/// <summary>
		/// Returns true when the count is unchanged. When elements were added, it calls Recalc and
		/// returns true; this rebuilds the flags but keeps the cursors and uniqueInfo. When
		/// elements were removed, it returns false without rebuilding.
		/// </summary>
		public bool CheckChanges() {
			int elementCountOnInit = GetAllElementsCount();
			if (elementCount == elementCountOnInit)
				return true;
			if (elementCount < elementCountOnInit) {
				Recalc();
				return true;
			}
			return false;
		}

		void Recalc() {
			iteratorElements = GetElements();
			elementCount = GetAllElementsCount();
		}

		/// <summary>
		/// Both ends must lie inside the range. Example: for the range 5..20, an element at 6..12
		/// is needed, 3..8 is not because it starts before 5, and 6..25 is not because it ends past
		/// 20.
		/// </summary>
		bool IsNeeded(int index) {
			DocumentLogPosition elementStart = ElementStartPosition(index);
			if (start > elementStart) return false;
			if (elementStart > end) return false;
			DocumentLogPosition elementEnd = ElementEndPosition(index);
			if (start > elementEnd) return false;
			if (elementEnd > end) return false;
			return true;
		}

		protected virtual bool IsCorrectOrder(int index) {
			if (index + 1 >= iteratorElements.Count) return true;
			return ElementStartPosition(iteratorElements[index].Index) <= ElementStartPosition(iteratorElements[index + 1].Index);
		}
	}

	internal class BookmarkIterator : RangeBasedElementIterator {
		public BookmarkIterator(PieceTable pieceTable, DocumentLogPosition start, DocumentLogPosition end)
			: base(pieceTable, start, end) {
		}

		/// <summary>
		/// Concatenates the name with the raw Start and End. Example: name "a", start 3 and end 7
		/// give "a37".
		/// </summary>
		protected override string GetInfo(int index) {
			Bookmark bookmark = PieceTable.Bookmarks[index];
			return bookmark.Name + bookmark.Start.ToString() + bookmark.End.ToString();
		}
		protected override int GetAllElementsCount() {
			return PieceTable.Bookmarks.Count;
		}
		protected override DocumentLogPosition ElementStartPosition(int index) {
			return PieceTable.Bookmarks[index].NormalizedStart;
		}
		protected override DocumentLogPosition ElementEndPosition(int index) {
			return PieceTable.Bookmarks[index].NormalizedEnd;
		}
		protected override IDocumentElement GetElementStartPart(int index) {
			return new DocumentBookmarkStart(ElementStartPosition(index).ToInt(), PieceTable.Bookmarks[index].Name);
		}
		protected override IDocumentElement GetElementEndPart(int index) {
			return new DocumentBookmarkEnd(ElementEndPosition(index).ToInt(), PieceTable.Bookmarks[index].Name);
		}
		protected override bool IsAppropriateStartType(DocumentElementType elementType) {
			return (elementType & DocumentElementType.BookmarkStart) != 0;
		}
		protected override bool IsAppropriateEndType(DocumentElementType elementType) {
			return (elementType & DocumentElementType.BookmarkEnd) != 0;
		}
		/// <summary>
		/// Compares the normalized start, the same value ElementStartPosition reports.
		/// </summary>
		protected override bool IsFartherElement(int elementIndex, DocumentLogPosition position) {
			return PieceTable.Bookmarks[elementIndex].NormalizedStart > position;
		}
	}

	/// <summary>
	/// Without an IsFartherElement override, every scan runs to the end of the list.
	/// </summary>
	internal class CommentIterator : RangeBasedElementIterator {
		/// <summary>
		/// Passed only to the comment part objects.
		/// </summary>
		readonly Office.API.Internal.UnitConverter unitConverter;
		public CommentIterator(PieceTable pieceTable, DocumentLogPosition start, DocumentLogPosition end, Office.API.Internal.UnitConverter unitConverter)
			: base(pieceTable, start, end) {
			this.unitConverter = unitConverter;
		}

		/// <summary>
		/// Author and date are included, so editing either one after Reset makes the comment fail
		/// the uniqueInfo check.
		/// </summary>
		protected override string GetInfo(int index) {
			Comment comment = PieceTable.Comments[index];
			return comment.Name + comment.Author + comment.Date + comment.Start + comment.End;
		}
		protected override int GetAllElementsCount() {
			return PieceTable.Comments.Count;
		}
		protected override DocumentLogPosition ElementStartPosition(int index) {
			return PieceTable.Comments[index].NormalizedStart;
		}
		protected override DocumentLogPosition ElementEndPosition(int index) {
			return PieceTable.Comments[index].NormalizedEnd;
		}
		protected override IDocumentElement GetElementStartPart(int index) {
			Comment comment = PieceTable.Comments[index];
			return new DocumentCommentStartImpl(comment, unitConverter);
		}
		protected override IDocumentElement GetElementEndPart(int index) {
			Comment comment = PieceTable.Comments[index];
			return new DocumentCommentEndImpl(comment, unitConverter);
		}
		protected override bool IsAppropriateStartType(DocumentElementType elementType) {
			return (elementType & DocumentElementType.CommentStart) != 0;
		}
		protected override bool IsAppropriateEndType(DocumentElementType elementType) {
			return (elementType & DocumentElementType.CommentEnd) != 0;
		}
		protected override bool IsCorrectOrder(int index) {
			return true;
		}
	}

	internal class RangePermissionIterator : RangeBasedElementIterator {
		public RangePermissionIterator(PieceTable pieceTable, DocumentLogPosition start, DocumentLogPosition end)
			: base(pieceTable, start, end) {
		}

		protected override string GetInfo(int index) {
			RangePermission permission = PieceTable.RangePermissions[index];
			return permission.UserName + permission.Group + permission.Start.ToString() + permission.End.ToString();
		}
		protected override int GetAllElementsCount() {
			return PieceTable.RangePermissions.Count;
		}
		protected override DocumentLogPosition ElementStartPosition(int index) {
			return PieceTable.RangePermissions[index].NormalizedStart;
		}
		protected override DocumentLogPosition ElementEndPosition(int index) {
			return PieceTable.RangePermissions[index].NormalizedEnd;
		}
		/// <summary>
		/// The part is built from the raw Start, while positions are compared through
		/// NormalizedStart.
		/// </summary>
		protected override IDocumentElement GetElementStartPart(int index) {
			RangePermission permission = PieceTable.RangePermissions[index];
			return new DocumentRangePermissionStart(permission.Start.ToInt(), permission.Group, permission.UserName);
		}
		protected override IDocumentElement GetElementEndPart(int index) {
			RangePermission permission = PieceTable.RangePermissions[index];
			return new DocumentRangePermissionEnd(permission.End.ToInt(), permission.Group, permission.UserName);
		}
		protected override bool IsAppropriateStartType(DocumentElementType elementType) {
			return (elementType & DocumentElementType.RangePermissionStart) != 0;
		}
		protected override bool IsAppropriateEndType(DocumentElementType elementType) {
			return (elementType & DocumentElementType.RangePermissionEnd) != 0;
		}
		/// <summary>
		/// Compares the normalized start, the same value ElementStartPosition reports.
		/// </summary>
		protected override bool IsFartherElement(int elementIndex, DocumentLogPosition position) {
			return PieceTable.RangePermissions[elementIndex].NormalizedStart > position;
		}
	}

	internal class HyperlinkIterator : RangeBasedElementIterator {
		public HyperlinkIterator(PieceTable pieceTable, DocumentLogPosition start, DocumentLogPosition end)
			: base(pieceTable, start, end) {
		}

		/// <summary>
		/// Built lazily because the base constructor already reads positions through this property.
		/// That happens before this class's fields could be set in its own constructor. Once built,
		/// the list is rebuilt only when the hyperlink count changes.
		/// </summary>
		IList<HyperlinkAccessor> Hyperlinks {
			get {
				if (hyperlinkAccessors == null || hyperlinkAccessors.Count != PieceTable.HyperlinkInfos.Count)
					hyperlinkAccessors = CollectHyperlinks();
				return hyperlinkAccessors;
			}
		}
		List<HyperlinkAccessor> hyperlinkAccessors;

		/// <summary>
		/// Enumerating HyperlinkInfos yields int keys, and each key indexes both HyperlinkInfos and
		/// Fields. The list is sorted by start, so a positional index follows document order, which
		/// the early break in IsFartherElement relies on.
		/// </summary>
		List<HyperlinkAccessor> CollectHyperlinks() {
			List<HyperlinkAccessor> result = new List<HyperlinkAccessor>();
			foreach (int index in PieceTable.HyperlinkInfos) {
				result.Add(new HyperlinkAccessor(PieceTable.HyperlinkInfos[index], PieceTable.Fields[index]));
			}
			// The comparer subtracts the two start positions, giving a negative, zero or positive
			// result.
			result.Sort((h1, h2) => h1.Start - h2.Start);
			return result;
		}

		protected override DocumentLogPosition ElementStartPosition(int index) {
			return Hyperlinks[index].Start;
		}

		protected override DocumentLogPosition ElementEndPosition(int index) {
			return Hyperlinks[index].End;
		}

		protected override int GetAllElementsCount() {
			return PieceTable.HyperlinkInfos.Count;
		}

		protected override IDocumentElement GetElementStartPart(int index) {
			HyperlinkAccessor hyperlink = Hyperlinks[index];
			return new DocumentHyperlinkStart(hyperlink.Start.ToInt(), hyperlink.HyperlinkInfo);
		}

		protected override IDocumentElement GetElementEndPart(int index) {
			HyperlinkAccessor hyperlink = Hyperlinks[index];
			return new DocumentHyperlinkEnd(hyperlink.End.ToInt(), hyperlink.HyperlinkInfo);
		}

		/// <summary>
		/// Start and end digits are concatenated; for example, 5 and 12 give "512".
		/// </summary>
		protected override string GetInfo(int index) {
			DocumentLogPosition hyperlinkPos = Hyperlinks[index].Start;
			return hyperlinkPos.ToString() + Hyperlinks[index].End.ToString();
		}

		protected override bool IsAppropriateEndType(DocumentElementType elementType) {
			return (elementType & DocumentElementType.HyperlinkEnd) != 0;
		}

		protected override bool IsAppropriateStartType(DocumentElementType elementType) {
			return (elementType & DocumentElementType.HyperlinkStart) != 0;
		}

		protected override bool IsFartherElement(int elementIndex, DocumentLogPosition position) {
			return Hyperlinks[elementIndex].Start > position;
		}

		/// <summary>
		/// Caches a hyperlink's info with the document positions of its field result.
		/// </summary>
		class HyperlinkAccessor {
			readonly HyperlinkInfo info;
			readonly DocumentLogPosition start;
			readonly DocumentLogPosition end;

			/// <summary>
			/// The field result's Start and End are run indices, and GetRunLogPosition turns them
			/// into document positions.
			/// </summary>
			public HyperlinkAccessor(HyperlinkInfo info, Field field) {
				this.info = info;
				start = field.PieceTable.GetRunLogPosition(field.Result.Start);
				end = field.PieceTable.GetRunLogPosition(field.Result.End);
			}

			public HyperlinkInfo HyperlinkInfo { get { return info; } }
			public DocumentLogPosition Start { get { return start; } }
			public DocumentLogPosition End { get { return end; } }
		}
	}

	/// <summary>
	/// Per-table row cursors for a paragraph range. A table counts as passed once its cursor
	/// reaches its row count.
	/// </summary>
	internal class TablesState {
		class TableState {
			int rowsCount;
			int currentRowIndex;

			/// <summary>
			/// Moves the cursor past rows that end before startParagraphIndex. If a row starts
			/// after endParagraphIndex, the table is marked passed. Example: rows covering
			/// paragraphs 0-2, 3-5 and 6-8 with range 4..10 give cursor 1; with range 10..12 every
			/// row is skipped, so the cursor becomes 3 and the table is passed.
			/// </summary>
			public TableState(TableRowCollection rows, ParagraphIndex startParagraphIndex, ParagraphIndex endParagraphIndex) {
				currentRowIndex = 0;
				rowsCount = rows.Count;
				for (int index = 0; index < rowsCount; index++) {
					TableRow row = rows[index];
					if (row.FirstCell.StartParagraphIndex > endParagraphIndex) {
						currentRowIndex = rows.Count;
						break;
					}
					if (row.LastCell.EndParagraphIndex < startParagraphIndex)
						currentRowIndex++;
					else break;
				}
			}

			public bool IsPassed { get { return currentRowIndex >= rowsCount; } }
			public int LastRowIndex { get { return currentRowIndex; } }

			public void NextRow() {
				currentRowIndex++;
			}
		}

		List<TableState> states;
		int lastTableIndex;

		public TablesState(TableCollection tables, ParagraphIndex startParagraphIndex, ParagraphIndex endParagraphIndex) {
			states = new List<TableState>(tables.Count);
			for (int index = 0; index < tables.Count; index++)
				states.Add(new TableState(tables[index].Rows, startParagraphIndex, endParagraphIndex));
			// When every table is passed, the cached index falls back to 0.
			int lastTableIndex = states.FindIndex(table => !table.IsPassed);
			this.lastTableIndex = lastTableIndex != -1 ? lastTableIndex : 0;
		}

		/// <summary>
		/// Searches forward from the cached index for the first table not yet passed and stores the
		/// result. Returns 0 when there are no tables and -1 when all are passed; after a -1, the
		/// next search restarts from 0.
		/// </summary>
		public int LastTableIndex {
			get {
				if (states.Count == 0) return 0;
				lastTableIndex = states.FindIndex(lastTableIndex != -1 ? lastTableIndex : 0, table => !table.IsPassed);
				return lastTableIndex;
			}
		}

		public int LastRowIndex(int tableIndex) {
			return states[tableIndex].LastRowIndex;
		}

		/// <summary>
		/// When the cursor reaches the row count, the table becomes passed and LastTableIndex moves
		/// beyond it.
		/// </summary>
		public void NextRow(int tableIndex) {
			states[tableIndex].NextRow();
		}
	}
}
