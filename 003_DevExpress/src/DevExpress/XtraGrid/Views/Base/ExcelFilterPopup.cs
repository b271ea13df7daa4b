/*
 * Provides the Excel-style filter popup for a grid column. It turns the column's unique values
 * into display texts, lets the view raise an event over values and texts, hands the result to the
 * view's Excel filtering provider, and then shows a resizable popup container. The nested
 * repository item links the popup editor to its owning popup, registers the editor type in its
 * static constructor, and gets its provider, filter column info and container control from the
 * owning view and column. On close the form size goes back to the column and the provider's unique
 * values are reset; opening applies the column's saved size when it is not empty.
 */
using System;
using DevExpress.XtraEditors.Filtering;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Registrator;
using System.Drawing;
using DevExpress.XtraGrid.Filtering.Provider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Filtering.Internal;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base {
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ExcelFilterPopup : FilterPopup {
        public ExcelFilterPopup(ColumnView view, GridColumn column, Control owner, object creator)
            : base(view, column, owner, creator) {
        }

        public RepositoryItemExcelFilterPopupContainerEdit Item { 
            get { return base.Item as RepositoryItemExcelFilterPopupContainerEdit; }
        }

        protected override RepositoryItemPopupBase CreateRepositoryItem() {
            return new RepositoryItemExcelFilterPopupContainerEdit(this, View.ElementsLookAndFeel);
        }
        /// <summary>
        /// Texts are built first because the event receives both arrays. The provider and the base
        /// both take what the event arguments hold after handlers run (e.Values), not the original
        /// array. Init runs last, after the data is in place.
        /// </summary>
        public override void InitData(object[] values) {
            string[] texts = GetDisplayTexts(values);
            FilterPopupExcelDataEventArgs e = View.RaiseFilterPopupExcelData(this, values, texts);
            View.ExcelFilteringProvider.Initialize(Column, e);
            base.InitData(e.Values);
            Init();
        }
        /// <summary>
        /// Left empty. The values reach the filtering provider through InitData instead of the base
        /// implementation.
        /// </summary>
        protected override void InitValues(object[] values) { }
        public override void ShowPopup(Rectangle ownerBounds) {
            if (Item != null) {
                Size size = Column.ExcelFilterPopupSize;
                // An empty size means none is stored, so the item keeps its default popup size.
                if (size != Size.Empty)
                    Item.PopupFormSize = size;
            }
            base.ShowPopup(ownerBounds);
        }
        protected override void OnActivator_CloseUp(object sender, CloseUpEventArgs e) {
            // The size is saved and the unique values cleared before the base close-up logic runs.
            SavePopupFormSize();
            View.ExcelFilteringProvider.ResetUniqueValues();
            base.OnActivator_CloseUp(sender, e);
        }
        void SavePopupFormSize() {
            if(Column != null && Item != null) {
                Column.UpdateExcelFilterInfo(Item.PopupFormSize);
            }
        }
        string[] GetDisplayTexts(object[] values) {
            if(values == null) return null;
            // A lone async server-mode no-value marker gives a single empty text and skips
            // formatting and sorting.
            if(values.Length == 1 && AsyncServerModeDataController.IsNoValue(values[0])) return new string[] { string.Empty };
            BaseEditViewInfo editViewInfo = View.CreateColumnEditViewInfo(Column, GridControl.InvalidRowHandle, true);
            string[] result = new string[values.Length];
            bool isValueMode = Column.GetFilterMode() == ColumnFilterMode.Value;
            for(var i = 0; i < values.Length; i++) {
                var value = values[i];
                // Null values keep a null text, and ordinal sorting places them first.
                if(value == null) continue;
                // Editor formatting is used only in Value filter mode. Otherwise the raw ToString
                // text is used.
                if(editViewInfo != null && isValueMode != false) {
                    // The shared view info is refreshed for each value before its edit value is
                    // set, using the invalid row handle because no real row is involved.
                    View.ViewInfo.UpdateEditViewInfo(editViewInfo, Column, GridControl.InvalidRowHandle);
                    editViewInfo.EditValue = value;
                    editViewInfo.SetDisplayText(View.RaiseCustomColumnDisplayText(GridControl.InvalidRowHandle, Column, value, editViewInfo.DisplayText, false));
                    result[i] = editViewInfo.DisplayText;
                }
                else
                    result[i] = value.ToString();
            }
            // Texts and values are sorted together, so the caller's values array is reordered in
            // place. For example, texts "b","a" with values 2,1 become "a","b" with 1,2.
            if(!isValueMode || Column.GetSortMode() == ColumnSortMode.DisplayText)
                Array.Sort(result, values, StringComparer.Ordinal);
            return result;
        }

        [ToolboxItem(false)]
        public class ExcelFilterPopupContainerEdit : ExcelFilterBasePopupContainerEdit {
            public ExcelFilterPopupContainerEdit() {
            }
            public override string EditorTypeName { get { return "ExcelFilterPopupContainerEdit"; } }

            protected override DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm() {
                return new ExcelFilterPopupContainerForm(this);
            }
        }
        [ToolboxItem(false)]
        public class RepositoryItemExcelFilterPopupContainerEdit : RepositoryItemExcelFilterBasePopupContainerEdit {
            /// <summary>
            /// The same name serves as EditorTypeName and as the registration key, so the two
            /// match.
            /// </summary>
            internal const string ExcelFilterPopupContainerEditName = "ExcelFilterPopupContainerEdit";
            ExcelFilterPopup ownerExcelFilterPopup;
            public override string EditorTypeName { get { return ExcelFilterPopupContainerEditName; } }
            /// <summary>
            /// The registration runs once, before the type is first used.
            /// </summary>
            static RepositoryItemExcelFilterPopupContainerEdit() {
                RegisterExcelFilterPopupContainerEdit();
            }
            internal static void RegisterExcelFilterPopupContainerEdit() {
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(ExcelFilterPopupContainerEditName, typeof(ExcelFilterPopupContainerEdit), typeof(RepositoryItemExcelFilterPopupContainerEdit), typeof(PopupContainerEditViewInfo), new BaseEditPainter(), false, null, typeof(DevExpress.Accessibility.PopupEditAccessible)));
            }
            /// <summary>
            /// Without an owner, View, Column and the provider all resolve to null.
            /// </summary>
            public RepositoryItemExcelFilterPopupContainerEdit() : base(null) {
            }
            public RepositoryItemExcelFilterPopupContainerEdit(ExcelFilterPopup ownerExcelFilterPopup, UserLookAndFeel ownerLookAndFeel)
                : base(ownerLookAndFeel) {
                // The owner is stored before SetupExcelFilterControl, so any overridden factory
                // method it reaches can see the owner.
                this.ownerExcelFilterPopup = ownerExcelFilterPopup;
                SetupExcelFilterControl();
            }
            protected ExcelFilterPopupContainerEdit OwnerEdit { get { return base.OwnerEdit as ExcelFilterPopupContainerEdit; } }
            public override BaseEdit CreateEditor() {
                return new ExcelFilterPopupContainerEdit();
            }
            ColumnView View { get { return ownerExcelFilterPopup == null ? null : ownerExcelFilterPopup.View; } }
            GridColumn Column { get { return ownerExcelFilterPopup == null ? null : ownerExcelFilterPopup.Column; } }
            /// <summary>
            /// Maps the column to the one the view uses for sorting and grouping by field name, and
            /// falls back to the column itself when there is no view.
            /// </summary>
            GridColumn FilterColumn { get { return View == null ? Column : View.GetColumnFieldNameSortGroup(Column); } }
            GridExcelFilteringUIViewModelProvider Provider { get { return provider as GridExcelFilteringUIViewModelProvider; } }        
            protected override SpecificExcelFilteringUIViewModelProvider CreateProvider() {
                // Returns the view's shared provider, the same one InitData initializes.
                return ownerExcelFilterPopup == null ? null : ownerExcelFilterPopup.View.ExcelFilteringProvider;
            }
            protected override SpecificExcelFilteringUIViewModelProvider.IFilterColumnInfo CreateFilterColumnInfo() {
                return Provider.CreateFilterColumnInfo(FilterColumn);
            }
            protected override ExcelFilterBaseContainerControl CreateContainerControl() {
                return new ExcelFilterContainerControl(Column, ownerExcelFilterPopup.View, LookAndFeel);
            }
        }
    }
}
