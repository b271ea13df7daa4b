/*
 * Hosts an Excel-style filter UI for one grid column by wiring the view's filtering provider into
 * the base filter container. The constructor stores the column and view, takes the provider from
 * the view, and then builds the UI from the column that the view picks for sort and group
 * filtering. Applying the filter and looking up the menu manager both go back through the same
 * column and view, while the templates come from shared single instances.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Filtering.Commands;
using DevExpress.XtraEditors.Filtering.Internal;
using DevExpress.XtraEditors.IncrementalSearch;
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraGrid.Filtering.Provider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Filtering;
using DevExpress.XtraLayout.Filtering.Templates;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Filtering {
    [ComVisible(true), ToolboxItem(false)]
	public class ExcelFilterContainerControl : XtraEditors.Filtering.ExcelFilterBaseContainerControl,IDXMenuManagerProvider {
        private readonly GridColumn column;
        private readonly ColumnView view;
        /// <summary>
        /// With this constructor the column and view stay null, so the menu manager lookup returns
        /// null.
        /// </summary>
        public ExcelFilterContainerControl() : base(null) { }
        public ExcelFilterContainerControl(GridColumn column, ColumnView view, UserLookAndFeel ownerLookAndFeel)
            : base(ownerLookAndFeel) {
            this.column = column;
            this.view = view;
            // The provider must be assigned before CreateFilteringUI runs, because
            // CreateSortGroupFilterColumn reads it through Provider.
            provider = view.ExcelFilteringProvider;
            CreateFilteringUI(CreateSortGroupFilterColumn());
        }
		GridExcelFilteringUIViewModelProvider Provider {
            // The as cast gives null when the provider is some other type.
            get { return provider as GridExcelFilteringUIViewModelProvider; }
        }
		protected override Internal.SpecificExcelFilteringUIViewModelProvider.IFilterColumnInfo CreateSortGroupFilterColumn() {
			// Without a view, the filter info is built from the column itself.
			GridColumn sortGroupPropertyFilterColumn = view != null ? view.GetColumnFieldNameSortGroup(column) : column;
			return Provider.CreateFilterColumnInfo(sortGroupPropertyFilterColumn);
        }
        protected override bool ApplyColumnFilter(out bool valuesFilter) {
            // The filter is applied to the stored column, not to the sort/group column that the UI
            // was built from.
            return Provider.ApplyColumnFilter(column, out valuesFilter);
        }
        protected override ICustomUIFiltersTemplateSelectorContainerProvider CreateCustomTemplateSelectorContainerProvider() {
            return LayoutCustomUIFiltersTemplateSelectorContainerProvider.Instance;
        }
        protected override ICustomUIFilterTemplateProvider CreateCustomTemplateProvider() {
            return DefaultCustomUIFilterTemplateProvider.Instance;
        }
        protected override ITemplateProvider CreateValuesTemplateProvider() {
            return ExcelTemplateProvider.Instance;
        }
        IDXMenuManager IDXMenuManagerProvider.MenuManager {
            get {
                GridControl gridControl = view != null ? view.GridControl : null;
                // With no grid control there is no look-and-feel or menu manager to resolve.
                if(gridControl == null) return null;
                return MenuManagerHelper.GetMenuManager(gridControl.LookAndFeel, gridControl.MenuManager, gridControl);
            }
        }
    }
}
