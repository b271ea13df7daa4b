/*
 * Runs in-place editing of fields in a print preview. ShowEditor closes any open editor, scrolls
 * the field's brick into view if its bounds miss the parent's client area, and picks a strategy:
 * check box, character comb or text. The strategy builds a DevExpress editor, which ShowEditor
 * places on the parent control. When the editor loses focus, the edit is committed and closed,
 * unless focus stays inside the editor; for check fields, Space toggles the value. CloseEditor
 * unhooks the handlers, disposes the strategy and clears EditingField, so it runs before a new
 * strategy replaces the old one. Each change repaints the field's area on the parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrinting.Preview.Native {
	internal class EditBrickService : IEditBrickService, IEditBrickServiceBase {
		IList<EditingField> editingFields;
		Control editorParent;
		IScrollService serv;
		EditorStrategy strategy;

		public virtual EditingField EditingField { get; set; }

		public EditBrickService(IList<EditingField> editingFields, Control editorParent, IScrollService serv) {
			this.editingFields = editingFields;
			this.editorParent = editorParent;
			this.serv = serv;
		}

		/// <summary>
		/// A field with a GroupID acts as a radio button: every check field in the shared list with
		/// the same GroupID, the clicked one included, goes to EditRadioField. Otherwise EditValue
		/// flips, so any state other than Checked, Indeterminate included, becomes Checked.
		/// </summary>
		public virtual void EditCheckField(CheckEditingField editingField) {
			if(!string.IsNullOrEmpty(editingField.GroupID)) {
				List<CheckEditingField> checkFields = new List<CheckEditingField>();
				editingFields.OfType<CheckEditingField>().ForEach(item => {
					if(item.GroupID == editingField.GroupID) checkFields.Add(item);
				});
				EditRadioField(editingField, checkFields);
			} else
				editingField.EditValue = (editingField.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
			InvalidateEditorBounds(editingField);
		}
		public virtual void ShowEditor(EditingField editingField) {
			CloseEditor();
			EditingField = editingField;
			ShowBrickCenter(editingField);
			strategy = CreateStrategy(editingField, serv);
			// These subscriptions go through the strategy, which forwards LostFocus to its editor
			// but forwards KeyDown only for check fields; CloseEditor removes both.
			strategy.LostFocus += new EventHandler(Strategy_LostFocus);
			strategy.KeyDown += new KeyEventHandler(Strategy_KeyDown);
			strategy.Show(editorParent);
			InvalidateEditorBounds(editingField);
		}
		void Strategy_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Space) {
				// The cast holds because only CheckEditorStrategy forwards KeyDown subscriptions,
				// so this handler only fires for check fields.
				EditCheckField((CheckEditingField)EditingField);
				e.Handled = true;
			}
		}
		void Strategy_LostFocus(object sender, EventArgs e) {
			// Focus moving to a part of the editor itself still raises LostFocus, and
			// EditorContainsFocus keeps the editor open in that case.
			if(strategy.EditorContainsFocus) return;
			CommitEditor();
			CloseEditor();
		}
		void ShowBrickCenter(EditingField editingField) {
			RectangleF rect = editingField.GetFieldBounds(serv);
			// If any part of the rounded field bounds overlaps the client area, no scrolling
			// happens.
			if(editorParent.ClientRectangle.IntersectsWith(Rectangle.Round(rect))) return;
			serv.ShowBrickCenter(editingField.Brick, editingField.GetPage());
		}
		void EditRadioField(CheckEditingField editingField, IEnumerable<CheckEditingField> radioEditingField) {
			// Clicking an already checked radio does nothing, so a group cannot be emptied this
			// way. Otherwise each checked field in the group is unchecked and repainted, then this
			// one is checked.
			if(editingField.CheckState != CheckState.Checked) {
				radioEditingField.Where(field => field.CheckState == CheckState.Checked).ForEach(field => {
					field.CheckState = CheckState.Unchecked;
					InvalidateEditorBounds(field);
				});
				editingField.CheckState = CheckState.Checked;
			}
		}
		void InvalidateEditorBounds(EditingField editingField) {
			if(editingField != null) {
				// Ceiling rounds every coordinate up before a three-pixel margin is added: bounds
				// (10.2, 5.5, 20.1, 8) give (11, 6, 21, 8), inflated to (8, 3, 27, 14).
				Rectangle bounds = Rectangle.Ceiling(editingField.GetFieldBounds(serv));
				editorParent.Invalidate(Rectangle.Inflate(bounds, 3, 3));
			}
		}
		public virtual void UpdateEditor() {
			if(strategy != null)
				strategy.Update();
		}
		public virtual void CommitEditor() {
			if(strategy != null)
				try {
					strategy.Commit();
				}
				catch(Exception e) {
					ShowException(e);
				}
		}
		public virtual void CloseEditor() {
			if(strategy != null) {
				strategy.LostFocus -= new EventHandler(Strategy_LostFocus);
				strategy.KeyDown -= new KeyEventHandler(Strategy_KeyDown);
				strategy.Dispose();
				strategy = null;
			}
			// The old field is repainted before EditingField is cleared. This also runs when no
			// strategy exists, and a null field is skipped.
			InvalidateEditorBounds(EditingField);
			EditingField = null;
		}
		void ShowException(Exception e) {
			CloseEditor();
			NotificationService.ShowException<EditingField>(((ISupportLookAndFeel)serv).LookAndFeel, editorParent.FindForm(), e);
		}
		/// <summary>
		/// Order matters: check fields win first, then CharacterCombBrick bricks, and everything
		/// else gets a text editor.
		/// </summary>
		static EditorStrategy CreateStrategy(EditingField editingField, IScrollService scrollServ) {
			if(editingField is CheckEditingField) return new CheckEditorStrategy(editingField, scrollServ);
			if(editingField.Brick is CharacterCombBrick) return new CharacterCombEditorStrategy(editingField, scrollServ);
			return new TextEditorStrategy(editingField, scrollServ);
		}
		/// <summary>
		/// A color with alpha below 255 is blended with white; opaque colors pass through
		/// unchanged.
		/// </summary>
		static Color ValidateColor(Color color) {
			if(color.A != 255)
				return DXColor.Blend(color, Color.White);
			return color;
		}
		/// <summary>
		/// Only the horizontal part of the alignment is used. Left variants and any other value
		/// give Near.
		/// </summary>
		public static HorzAlignment GetHorzAlignment(TextAlignment alignment) {
			switch(alignment) {
				case TextAlignment.TopCenter:
				case TextAlignment.MiddleCenter:
				case TextAlignment.BottomCenter:
					return HorzAlignment.Center;
				case TextAlignment.TopRight:
				case TextAlignment.MiddleRight:
				case TextAlignment.BottomRight:
					return HorzAlignment.Far;
				default:
					return HorzAlignment.Near;
			}
		}
		abstract class EditorStrategy : IDisposable {
			protected EditingField editingField;
			protected BaseEdit editor;
			protected IScrollService scrollServ;
			public event EventHandler LostFocus {
				add { editor.LostFocus += value; }
				remove { editor.LostFocus -= value; }
			}
			/// <summary>
			/// The base strategy ignores KeyDown subscriptions; only CheckEditorStrategy overrides
			/// this to reach its editor.
			/// </summary>
			public virtual event KeyEventHandler KeyDown {
				add { }
				remove { }
			}
			public bool EditorContainsFocus {
				get { return editor.EditorContainsFocus; }
			}
			public EditorStrategy(EditingField editingField, IScrollService scrollServ) {
				if(editingField == null || scrollServ == null) throw new ArgumentNullException();
				this.editingField = editingField;
				this.scrollServ = scrollServ;
				// CreateEditor runs inside the base constructor, before the derived constructors,
				// so derived fields such as editorFont and brickStyle are first set from within
				// it.
				editor = CreateEditor();
			}
			protected abstract BaseEdit CreateEditor();
			public void Show(Control parent) {
				editor.Parent = parent;
				editor.BringToFront();
				editor.Focus();
			}
			public virtual void Update() { }
			public virtual void Commit() { }
			public virtual void Dispose() {
				if(editor != null) {
					if(editor is PopupContainerEdit)
						((PopupContainerEdit)editor).Properties.PopupControl = null;
					// Disposal of the editor is queued on the parent, so the editor is not
					// destroyed while its own LostFocus or KeyDown handler, which leads here
					// through CloseEditor, is still running. This needs Show to have set a parent.
					editor.Parent.BeginInvoke((Action<BaseEdit>)(item => item.Dispose()), editor);
					editor = null;
				}
			}
		}
		class CheckEditorStrategy : EditorStrategy {
			public override event KeyEventHandler KeyDown {
				add { editor.KeyDown += value; }
				remove { editor.KeyDown -= value; }
			}
			public CheckEditorStrategy(EditingField editingField, IScrollService scrollServ) : base(editingField, scrollServ) { }
			protected override BaseEdit CreateEditor() {
				// A zero-size editor only takes focus and keys, leaving the drawn check field
				// uncovered.
				return new BaseEdit { Bounds = Rectangle.Empty };
			}
		}
		abstract class TextBaseEditorStrategy : EditorStrategy {
			protected static BorderStyles defaultBorderStyle = BorderStyles.HotFlat;
			/// <summary>
			/// One look-and-feel object is shared by every text strategy, with
			/// UseDefaultLookAndFeel off.
			/// </summary>
			protected static UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(new object()) { UseDefaultLookAndFeel = false };
			protected Font editorFont;
			public TextBaseEditorStrategy(EditingField editingField, IScrollService scrollServ) : base(editingField, scrollServ) { }
			/// <summary>
			/// Called on scroll or zoom changes. Nothing happens unless the rounded bounds moved.
			/// For text editors, a new font is kept only when its size differs and then replaces
			/// and disposes the previous one; otherwise it is disposed at once. The selection is
			/// saved and restored around the font change.
			/// </summary>
			public override void Update() {
				if(editor == null) return;
				Rectangle bounds = GetEditorBounds().Round();
				if(bounds != editor.Bounds) {
					editor.Bounds = bounds;
					if(editor is TextEdit) {
						int selectionStart = ((TextEdit)editor).SelectionStart, selectionLength = ((TextEdit)editor).SelectionLength;
						Font newFont = editingField.CreateEditorFont(scrollServ);
						if(newFont.Size != editor.Font.Size) {
							editor.Font = newFont;
							editorFont.Dispose();
							editorFont = newFont;
						} else
							newFont.Dispose();
						((TextEdit)editor).SelectionStart = selectionStart;
						((TextEdit)editor).SelectionLength = selectionLength;
					}
					editor.Invalidate();
					editor.Update();
				}
			}
			public override void Commit() {
				if(editor != null)
					editingField.EditValue = (editingField.Brick.TextValue == null) ? editor.Text : editor.EditValue;
			}
			protected virtual RectangleF GetEditorBounds() {
				RectangleF bounds = editingField.GetFieldBounds(scrollServ);
				bounds = InflateEditorBorderWidth(bounds);
				return bounds;
			}
			static RectangleF InflateEditorBorderWidth(RectangleF bounds) {
				// Grows the bounds by one on each side: (10, 10, 50, 20) becomes (9, 9, 52, 22).
				return RectangleF.Inflate(bounds, 1, 1);
			}
		}
		class TextEditorStrategy : TextBaseEditorStrategy {
			public TextEditorStrategy(EditingField editingField, IScrollService scrollServ) : base(editingField, scrollServ) { }
			protected override BaseEdit CreateEditor() {
				RepositoryItem item;
				// An editor registered under the field's EditorName gets a copy of that repository
				// item's properties; otherwise a MemoEdit without scroll bars is used.
				BaseEdit edit = EditingFieldExtensionsWin.Instance.TryGetRepositoryItem(((TextEditingField)editingField).EditorName, out item) ? CreateCustomEditor(item) : CreateStandardEditor();
				BrickStyle style = editingField.Brick.Style;
				edit.Properties.AutoHeight = false;
				edit.Properties.AllowMouseWheel = false; 
				edit.Bounds = GetEditorBounds().Round();
				edit.RightToLeft = style.StringFormat.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
				edit.BorderStyle = defaultBorderStyle;
				edit.LookAndFeel.ParentLookAndFeel = defaultLookAndFeel;
				edit.BackColor = ValidateColor(style.BackColor);
				edit.ForeColor = ValidateColor(style.ForeColor);
				if(edit is TextEdit) {
					TextEdit textEdit = (TextEdit)edit;
					textEdit.Font = editorFont = editingField.CreateEditorFont(scrollServ);
					textEdit.Properties.Appearance.TextOptions.HAlignment = GetHorzAlignment(style.TextAlignment);
					textEdit.Properties.Appearance.TextOptions.WordWrap = style.StringFormat.WordWrap ? DevExpress.Utils.WordWrap.Wrap : DevExpress.Utils.WordWrap.NoWrap;
					// The printing system's culture fills in only when the editor's mask has none
					// of its own.
					if(textEdit.Properties.Mask.Culture == null && editingField.Brick.PrintingSystem.Culture != null) 
						textEdit.Properties.Mask.Culture = editingField.Brick.PrintingSystem.Culture;
					textEdit.Properties.HideSelection = false;
					// The whole text starts selected, and HideSelection off keeps that selection
					// visible.
					textEdit.SelectionStart = 0;
					textEdit.SelectionLength = edit.Text.Length;
				}
				edit.EditValue = editingField.EditValue;
				return edit;
			}
			BaseEdit CreateCustomEditor(RepositoryItem item) {
				BaseEdit edit = item.CreateEditor();
				edit.Properties.Assign(item);
				return edit;
			}
			BaseEdit CreateStandardEditor() {
				return new MemoEdit { Properties = { ScrollBars = ScrollBars.None } };
			}
			protected override RectangleF GetEditorBounds() {
				RectangleF bounds = base.GetEditorBounds();
				// The brick's border width, scaled by pixel size times zoom, is removed, after the
				// base inflated by one.
				bounds = editingField.Brick.Style.DeflateBorderWidth(bounds, GraphicsDpi.Pixel * scrollServ.Zoom, true);
				return bounds;
			}
		}
		class CharacterCombEditorStrategy : TextBaseEditorStrategy {
			BrickStyle brickStyle;
			public CharacterCombEditorStrategy(EditingField editingField, IScrollService scrollServ) : base(editingField, scrollServ) { }
			protected override BaseEdit CreateEditor() {
				CharacterCombBrick brick = (CharacterCombBrick)editingField.Brick;
				CharacterCombEditor editor = new CharacterCombEditor { ZoomService = scrollServ };
				RepositoryItem item;
				if(EditingFieldExtensionsWin.Instance.TryGetRepositoryItem(((TextEditingField)editingField).EditorName, out item) && item is RepositoryItemTextEdit)
					editor.TextRepositoryItem = (RepositoryItemTextEdit)item;
				editor.Properties.AutoHeight = false;
				editor.Bounds = GetEditorBounds().Round();
				// The style is cloned so that changing its string format leaves the brick's own
				// style untouched; the clone is disposed in Dispose.
				brickStyle = (BrickStyle)brick.Style.Clone();
				// Clears NoWrap so the cell layout is computed with wrapping allowed.
				BrickStringFormat format = new BrickStringFormat(brickStyle.StringFormat, brickStyle.StringFormat.FormatFlags & ~StringFormatFlags.NoWrap);
				brickStyle.StringFormat = format;
				editor.Info = new CharacterCombEditInfo(brick.GetCellInfo(brickStyle), new RectangleF(PointF.Empty, brick.Size));
				editor.EditValue = brick.EditValue;
				editor.BorderStyle = BorderStyles.NoBorder;
				editor.LookAndFeel.ParentLookAndFeel = defaultLookAndFeel;
				return editor;
			}
			protected override RectangleF GetEditorBounds() {
				RectangleF bounds = base.GetEditorBounds();
				// Shifts the inflated bounds one unit right and down.
				bounds.Offset(1, 1);
				return bounds;
			}
			public override void Dispose() {
				base.Dispose();
				if(brickStyle != null) {
					brickStyle.Dispose();
					brickStyle = null;
				}
			}
		}
	}
}
