/*
 * Routes editor command requests for a control that shows comments, through two factories: one for
 * the main editor and one for the inner comment editor. Each factory keeps a static table that
 * maps a command id to a replacement command type. An id found in the table is resolved by a
 * command repository using that type's constructor. Other ids fall back to the wrapped factory
 * service or to the base class. Both factories return null once the main control or the comment
 * control is disposed, and both build shared commands that carry the id, both controls and the
 * wrapped service.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
namespace DevExpress.XtraRichEdit.Services.Implementation {
	[ComVisible(true)]
	public class RichEditWithCommentsCommandFactoryService : RichEditCommentCommandFactoryServiceBase {
		/// <summary>
		/// Resolves the commands whose ids are in the table. Each factory instance has its own
		/// repository, created in the constructor before any CreateCommand call can reach it.
		/// </summary>
		readonly RichEditWithCommentCommandRepository commandRepository;
		#region richEditWithCommentsCommandTable
		/// <summary>
		/// Built once per type by the static initializer and only read afterwards. Dictionary.Add
		/// throws on a repeated key, so each id may appear only once. Several ids may share one
		/// type, for example Undo, Redo and ImeUndo. The id passed to the repository is what tells
		/// such commands apart.
		/// </summary>
		static Dictionary<RichEditCommandId, Type> richEditWithCommentsCommandTable = CreateRichEditWithCommentsCommandTable();
		internal static Dictionary<RichEditCommandId, Type> CreateRichEditWithCommentsCommandTable() {
			Dictionary<RichEditCommandId, Type> commandTable = new Dictionary<RichEditCommandId, Type>();
			// InsertText and OvertypeText resolve to the same type and differ only by the id
			// handed to the repository.
			commandTable.Add(RichEditCommandId.InsertText, typeof(RichEditWithCommentsInsertTextCommand));
			commandTable.Add(RichEditCommandId.OvertypeText, typeof(RichEditWithCommentsInsertTextCommand));
			commandTable.Add(RichEditCommandId.InsertSymbol, typeof(RichEditWithCommentsInsertSymbolCommand));
			commandTable.Add(RichEditCommandId.Undo, typeof(RichEditWithCommentsUndoRedoCommandBase));
			commandTable.Add(RichEditCommandId.Redo, typeof(RichEditWithCommentsUndoRedoCommandBase));
			commandTable.Add(RichEditCommandId.ImeUndo, typeof(RichEditWithCommentsUndoRedoCommandBase));
			commandTable.Add(RichEditCommandId.ResizeInlinePicture, typeof(RichEditWithCommentsResizeInlinePictureCommand));
			commandTable.Add(RichEditCommandId.PasteSelection, typeof(RichEditWithCommentsPasteSelectionCommand));
			commandTable.Add(RichEditCommandId.ProtectDocument, typeof(RichEditWithCommentsProtectUnprotectDocumentCommandBase));
			commandTable.Add(RichEditCommandId.UnprotectDocument, typeof(RichEditWithCommentsProtectUnprotectDocumentCommandBase));
			commandTable.Add(RichEditCommandId.ToggleFirstRow, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
			commandTable.Add(RichEditCommandId.ToggleLastRow, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
			commandTable.Add(RichEditCommandId.ToggleBandedRows, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
			commandTable.Add(RichEditCommandId.ToggleFirstColumn, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
			commandTable.Add(RichEditCommandId.ToggleLastColumn, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
			commandTable.Add(RichEditCommandId.ToggleBandedColumns, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
			commandTable.Add(RichEditCommandId.ChangeTableCellsBorderColor, typeof(RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase));
			commandTable.Add(RichEditCommandId.ChangeTableCellsBorderLineStyle, typeof(RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase));
			commandTable.Add(RichEditCommandId.ChangeTableCellsBorderLineWeight, typeof(RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase));
			commandTable.Add(RichEditCommandId.ChangeTableCellsShading, typeof(RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase));
			commandTable.Add(RichEditCommandId.ChangeTableStyle, typeof(RichEditWithCommentsChangeTableStyleCommand));
			commandTable.Add(RichEditCommandId.InsertTable, typeof(RichEditWithCommentsInsertTableCommand));
			commandTable.Add(RichEditCommandId.InsertPicture, typeof(RichEditWithCommentsInsertPictureCommand));
			// EnterKey maps to the shared command type here, so it is resolved through the
			// repository and not through CreateSharedCommand.
			commandTable.Add(RichEditCommandId.EnterKey, typeof(RichEditWithCommentsSharedCommand));
			commandTable.Add(RichEditCommandId.Delete, typeof(RichEditWithCommentsDeleteCommand));
			commandTable.Add(RichEditCommandId.NextPage, typeof(RichEditWithCommentsSomeKeyboardCommandBase));
			commandTable.Add(RichEditCommandId.PreviousPage, typeof(RichEditWithCommentsSomeKeyboardCommandBase));
			commandTable.Add(RichEditCommandId.CopySelection, typeof(RichEditWithCommentsSomeKeyboardCommandBase));
			commandTable.Add(RichEditCommandId.DragCopyContent, typeof(RichEditWithCommentsDragCopyContentCommandBase));
			commandTable.Add(RichEditCommandId.DragMoveContent, typeof(RichEditWithCommentsDragCopyContentCommandBase));
			commandTable.Add(RichEditCommandId.DragCopyExternalContent, typeof(RichEditWithCommentsDragCopyExternalContentCommand));
			commandTable.Add(RichEditCommandId.CreateBookmarkForInternalInfrastructure, typeof(RichEditWithCommentsCreateBookmarkCommand));
			return commandTable;
		}
		#endregion
		/// <summary>
		/// The wrapped service handles ids missing from the table while the main document's active
		/// piece table is not a comment.
		/// </summary>
		public RichEditWithCommentsCommandFactoryService(InnerCommentControl commentControl, RichEditControl control, RichEditCommandFactoryService service)
			: base(commentControl, control, service) {
			commandRepository = new RichEditWithCommentCommandRepository();
		}
		public override RichEditCommand CreateCommand(RichEditCommandId commandId) {
			// Checked first so that no command is built against a disposed control. Callers must
			// therefore handle a null result.
			if (MainControl.IsDisposed || CommentControl.IsDisposed)
				return null;
			Type commandType;
			// The table lookup comes before the piece table check, so mapped ids such as Delete or
			// CopySelection get the with-comments type even while the main document is being
			// edited.
			if (richEditWithCommentsCommandTable.TryGetValue(commandId, out commandType)) 
				return commandRepository.GetCommand(CommentControl, MainControl, commandId, Service, () => GetConstructorInfo(commandType));
			// Unmapped ids go straight to the wrapped service while the main document is being
			// edited. Only when a comment piece table is active does the base class decide.
			if (!MainControl.DocumentModel.ActivePieceTable.IsComment)
				return Service.CreateCommand(commandId);
			return base.CreateCommand(commandId);
		}
		/// <summary>
		/// Builds a new shared command on every call, without the table, the repository or the
		/// dispose check.
		/// </summary>
		public override RichEditCommand CreateSharedCommand(RichEditCommandId commandId) {
			return new RichEditWithCommentsSharedCommand(CommentControl, MainControl, commandId, Service);
		}
	}
	[ComVisible(true)]
	public class RichEditCommentCommandFactoryService : RichEditCommentCommandFactoryServiceBase {
		readonly RichEditWithCommentCommandRepository commentCommandRepository;
		#region richEditCommentCommandTable
		/// <summary>
		/// Table for the comment editor. The three drag ids map to one type named for disabling,
		/// and the four table and border form ids share one type. Each id may appear only once, as
		/// in the main table.
		/// </summary>
		static Dictionary<RichEditCommandId, Type> richEditCommentCommandTable = CreateRichEdiCommentCommandTable();
		static Dictionary<RichEditCommandId, Type> CreateRichEdiCommentCommandTable() {
			Dictionary<RichEditCommandId, Type> commandTable = new Dictionary<RichEditCommandId, Type>();
			commandTable.Add(RichEditCommandId.InsertText, typeof(RichEditCommentInsertTextCommand));
			commandTable.Add(RichEditCommandId.OvertypeText, typeof(RichEditCommentInsertTextCommand));
			commandTable.Add(RichEditCommandId.InsertSymbol, typeof(RichEditCommentInsertSymbolCommand));
			commandTable.Add(RichEditCommandId.ShowTablePropertiesForm, typeof(RichEditCommentShowTablePropertiesFormCommandBase));
			commandTable.Add(RichEditCommandId.ShowTablePropertiesFormMenuItem, typeof(RichEditCommentShowTablePropertiesFormCommandBase));
			commandTable.Add(RichEditCommandId.ShowTableOptionsForm, typeof(RichEditCommentShowTablePropertiesFormCommandBase));
			commandTable.Add(RichEditCommandId.ShowBorderShadingForm, typeof(RichEditCommentShowTablePropertiesFormCommandBase));
			commandTable.Add(RichEditCommandId.ResizeInlinePicture, typeof(RichEditCommentResizeInlinePictureCommand));
			commandTable.Add(RichEditCommandId.DragCopyContent, typeof(RichEditCommentDisableBaseCommand));
			commandTable.Add(RichEditCommandId.DragMoveContent, typeof(RichEditCommentDisableBaseCommand));
			commandTable.Add(RichEditCommandId.DragCopyExternalContent, typeof(RichEditCommentDisableBaseCommand));
			commandTable.Add(RichEditCommandId.CreateBookmarkForInternalInfrastructure, typeof(RichEditCommentCreateBookmarkCommand));
			return commandTable;
		}
		#endregion
		public RichEditCommentCommandFactoryService(InnerCommentControl commentControl, RichEditControl control, RichEditCommandFactoryService service)
			: base(commentControl, control, service) {
			commentCommandRepository = new RichEditWithCommentCommandRepository();
		}
		public override RichEditCommand CreateCommand(RichEditCommandId commandId) {
			// Same guard as the main-editor factory: null whenever either control is already
			// disposed.
			if (MainControl.IsDisposed || CommentControl.IsDisposed)
				return null;
			Type commandType;
			// Unlike the main-editor factory, this one has no active piece table check, so every
			// unmapped id goes to the base class.
			if (richEditCommentCommandTable.TryGetValue(commandId, out commandType))
				return commentCommandRepository.GetCommand(CommentControl, MainControl, commandId, Service, () => GetConstructorInfo(commandType));
			return base.CreateCommand(commandId);
		}
		public override RichEditCommand CreateSharedCommand(RichEditCommandId commandId) {
			// Mirrors the main-editor factory but yields the comment-side shared command type,
			// again created fresh on each call.
			return new RichEditCommentSharedCommand(CommentControl, MainControl, commandId, Service);
		}
	}
}
