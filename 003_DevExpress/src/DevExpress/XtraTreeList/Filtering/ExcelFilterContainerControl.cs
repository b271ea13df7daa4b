/*
 * Hosts the Excel-style filter drop-down for one tree list column by connecting the shared base
 * container to the tree list's Excel filtering provider. The main constructor stores the column
 * and tree list, takes the provider from the tree list, and then builds the filter UI from column
 * info that the provider creates. Applying the filter goes through the same provider, the menu
 * manager comes from the tree list, and the template providers are XtraLayout singletons.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DataProcessing;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Blending;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Filtering.Internal;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraTreeList.Filtering {
    /// <summary>
    /// Represents a common container control used to show column filter drop-down.
    /// </summary>
    [ToolboxItem(false), System.Runtime.InteropServices.ComVisible(true)]
    public class ExcelFilterContainerControl : ExcelFilterBaseContainerControl, IDXMenuManagerProvider {
        readonly TreeListColumn column;
        readonly TreeList treeList;
        /// <summary>
        /// Leaves the column and tree list null and builds no filter UI, so the menu manager below
        /// returns null.
        /// </summary>
        public ExcelFilterContainerControl()
            : base(null) {
        }
        public ExcelFilterContainerControl(TreeListColumn column, TreeList treeList, DevExpress.LookAndFeel.UserLookAndFeel ownerLookAndFeel)
            : base(ownerLookAndFeel) {
            this.column = column;
            this.treeList = treeList;
            this.provider = treeList.ExcelFilteringProvider;
            // Runs only after the column, tree list and provider are assigned, because
            // CreateSortGroupFilterColumn reads all three.
            CreateFilteringUI(CreateSortGroupFilterColumn());
        }
        /// <summary>
        /// The as cast gives null when the inherited provider is not a
        /// TreeListExcelFilteringUIViewModelProvider.
        /// </summary>
        Provider.TreeListExcelFilteringUIViewModelProvider Provider { get { return provider as Provider.TreeListExcelFilteringUIViewModelProvider; } }
        protected override SpecificExcelFilteringUIViewModelProvider.IFilterColumnInfo CreateSortGroupFilterColumn() {
            // With no tree list the filtered column itself is used; otherwise the tree list picks
            // the column.
            TreeListColumn sortTarget = treeList != null ? treeList.GetColumnFieldNameSort(column): column;
            return Provider.CreateFilterColumnInfo(sortTarget);
        }
        protected override bool ApplyColumnFilter(out bool valuesFilter) {
            // The provider sets valuesFilter, which is passed back to the base container
            // unchanged.
            return Provider.ApplyColumnFilter(column, out valuesFilter);
        }
        protected override DevExpress.XtraEditors.Filtering.ICustomUIFiltersTemplateSelectorContainerProvider CreateCustomTemplateSelectorContainerProvider() {
            return DevExpress.XtraLayout.Filtering.LayoutCustomUIFiltersTemplateSelectorContainerProvider.Instance;
        }
        protected override ICustomUIFilterTemplateProvider CreateCustomTemplateProvider() {
            return DevExpress.XtraLayout.Filtering.DefaultCustomUIFilterTemplateProvider.Instance;
        }
        protected override DevExpress.XtraEditors.Filtering.Templates.ITemplateProvider CreateValuesTemplateProvider() {
            return DevExpress.XtraLayout.Filtering.Templates.ExcelTemplateProvider.Instance;
        }

        IDXMenuManager IDXMenuManagerProvider.MenuManager {
            get {
                if(treeList == null)
                    return null;
                // Resolves the menu from the tree list's look-and-feel, its MenuManager and the
                // tree list itself.
                return MenuManagerHelper.GetMenuManager(treeList.LookAndFeel, treeList.MenuManager, treeList);
            }
        }
    }
}
