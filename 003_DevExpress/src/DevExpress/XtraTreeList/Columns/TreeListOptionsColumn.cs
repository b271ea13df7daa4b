/*
 * Holds one tree-list column's option flags: whether the column can be moved, sized, sorted,
 * focused, edited or printed, and whether it shows in the customization form and expression
 * editor. Each setter returns early on an equal value, stores the new value and then reports it.
 * Boolean options report through BooleanChanged with their name constant; Printable builds a
 * BaseOptionChangedEventArgs with the old and new values. Assign copies every option from another
 * instance of this class inside a BeginUpdate/EndUpdate pair.
 */
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace DevExpress.XtraTreeList.Columns {
	[ComVisible(true)]
	public class TreeListOptionsColumn : BaseTreeListOptions	{
		/// <summary>
		/// These name constants are the option names handed to BooleanChanged or
		/// BaseOptionChangedEventArgs when a setter reports a change.
		/// </summary>
		protected internal const string AllowMoveName = "AllowMove";
		protected internal const string ShowInCustomizationFormName = "ShowInCustomizationForm";
		protected internal const string AllowSortName = "AllowSort";
		protected internal const string AllowFilterName = "AllowFilter";
		protected internal const string AllowSizeName = "AllowSize";
		protected internal const string AllowFocusName = "AllowFocus";
		protected internal const string AllowMoveToCustomizationFormName = "AllowMoveToCustomizationForm";
		protected internal const string ReadOnlyName = "ReadOnly";
		protected internal const string FixedWidthName = "FixedWidth";
		protected internal const string AllowEditName = "AllowEdit";
		protected internal const string ShowInExpressionEditorName = "ShowInExpressionEditor";
		protected internal const string PrintableName = "Printable";
		/// <summary>
		/// Each bool backs the virtual property of the matching name and is copied straight across
		/// by Assign.
		/// </summary>
		bool allowMove, allowSize, allowSort, readOnly, fixedWidth, allowFocus, showInCustomizationForm, allowMoveToCustomizationForm, allowEdit, showInExpressionEditor;
		DefaultBoolean printable;
		/// <summary>
		/// Starting values match the DefaultValue attributes on the properties: true for every flag
		/// except ReadOnly and FixedWidth, and Default for Printable.
		/// </summary>
		public TreeListOptionsColumn() {
			allowMove = showInCustomizationForm = allowSort = allowEdit = allowSize = allowFocus = allowMoveToCustomizationForm = showInExpressionEditor = true;
			readOnly = fixedWidth = false;
			printable = DefaultBoolean.Default;
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnAllowMove")]
		public virtual bool AllowMove {
			get { return allowMove; }
			set {
				// Returning on an equal value means assigning the current value again reports
				// nothing through BooleanChanged; every setter below has the same guard.
				if(AllowMove == value) return;
				allowMove = value;
				BooleanChanged(AllowMoveName, AllowMove);
			}
		}
		[XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnShowInCustomizationForm"), DefaultValue(true)]
		public virtual bool ShowInCustomizationForm {
			get { return showInCustomizationForm; }
			set {
				if(ShowInCustomizationForm == value) return;
				showInCustomizationForm = value;
				BooleanChanged(ShowInCustomizationFormName, ShowInCustomizationForm);
			}
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnAllowSort")]
		public virtual bool AllowSort {
			get { return allowSort; }
			set {
				if(AllowSort == value) return;
				allowSort = value;
				BooleanChanged(AllowSortName, AllowSort);
			}
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnAllowSize")]
		public virtual bool AllowSize {
			get { return allowSize; }
			set {
				if(AllowSize == value) return;
				allowSize = value;
				BooleanChanged(AllowSizeName, AllowSize);
			}
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnAllowFocus")]
		public virtual bool AllowFocus {
			get { return allowFocus; }
			set {
				if(AllowFocus == value) return;
				allowFocus = value;
				BooleanChanged(AllowFocusName, AllowFocus);
			}
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnAllowMoveToCustomizationForm")]
		public virtual bool AllowMoveToCustomizationForm {
			get { return allowMoveToCustomizationForm; }
			set {
				if(AllowMoveToCustomizationForm == value) return;
				allowMoveToCustomizationForm = value;
				BooleanChanged(AllowMoveToCustomizationFormName, AllowMoveToCustomizationForm);
			}
		}
		[System.ComponentModel.DefaultValue(false), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnReadOnly")]
		public virtual bool ReadOnly {
			get { return readOnly; }
			set {
				if(ReadOnly == value) return;
				readOnly = value;
				BooleanChanged(ReadOnlyName, ReadOnly);
			}
		}
		[XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnFixedWidth"), DefaultValue(false)]
		public virtual bool FixedWidth {
			get { return fixedWidth; }
			set {
				if(FixedWidth == value) return;
				fixedWidth = value;
				BooleanChanged(FixedWidthName, FixedWidth);
			}
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnAllowEdit")]
		public virtual bool AllowEdit {
			get { return allowEdit; }
			set {
				if(AllowEdit == value) return;
				allowEdit = value;
				BooleanChanged(AllowEditName, AllowEdit);
			}
		}
		[DefaultValue(true), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnShowInExpressionEditor")]
		public bool ShowInExpressionEditor {
			get { return showInExpressionEditor; }
			set {
				if(ShowInExpressionEditor == value) return;
				showInExpressionEditor = value;
				BooleanChanged(ShowInExpressionEditorName, ShowInExpressionEditor);
			}
		}
		[DefaultValue(DefaultBoolean.Default), XtraSerializableProperty, DevExpressXtraTreeListLocalizedDescription("TreeListOptionsColumnPrintable")]
		public DefaultBoolean Printable {
			get { return printable; }
			set {
				if(Printable == value) return;
				// Printable is a three-state DefaultBoolean, so it reports through OnChanged with
				// the captured previous value instead of through BooleanChanged.
				DefaultBoolean prevValue = Printable;
				printable = value;
				OnChanged(new BaseOptionChangedEventArgs(PrintableName, prevValue, Printable));
			}
		}
		public override void Assign(BaseOptions options) {
			// BeginUpdate comes before base.Assign and the field copies so that all of them happen
			// inside one update; the finally block closes it on every path.
			BeginUpdate();
			try {
				base.Assign(options);
				TreeListOptionsColumn opt = options as TreeListOptionsColumn;
				// When options is not a TreeListOptionsColumn, only base.Assign has run, and the
				// return still passes through the finally block and EndUpdate.
				if(opt == null) return;
				allowMove = opt.AllowMove;
				showInCustomizationForm = opt.ShowInCustomizationForm;
				allowSort = opt.AllowSort;
				allowSize = opt.AllowSize;
				allowFocus = opt.AllowFocus;
				// This option is assigned through its property, not its field. A differing value
				// therefore passes the setter's equality check and BooleanChanged while the update
				// is open. The other options are copied field to field and report nothing on their
				// own.
				AllowMoveToCustomizationForm = opt.AllowMoveToCustomizationForm;
				readOnly = opt.ReadOnly;
				fixedWidth = opt.FixedWidth;
				allowEdit = opt.AllowEdit;
				showInExpressionEditor = opt.ShowInExpressionEditor;
				printable = opt.Printable;
			}
			finally { EndUpdate(); }
		}
	}
	}
