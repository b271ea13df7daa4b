/*
 * Wraps a template Control and finds two named descendants in it, a selector editor and a template
 * container. Filters are added as items only when the selector is a ComboBoxEdit, and the item
 * count and selection-change subscriptions are passed through to that combo. A MeasureItem handler
 * hides the items of invisible filters. The constructor attaches that handler and Dispose detaches
 * it. Without a combo selector, Count is 0, and AddItem and the event accessors do nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Filtering;
using DevExpress.Data.Filtering;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Filtering {
    [ComVisible(true)]
    public abstract partial class CustomUIFiltersTemplateSelectorContainerProviderBase : ICustomUIFiltersTemplateSelectorContainerProvider {
        partial class CustomUIFiltersTemplateSelectorContainer : ICustomUIFiltersTemplateSelectorContainer, IDisposable {
            private readonly Control template;
            /// <summary>
            /// Null when no matching descendant exists; the members below act only when this is a
            /// ComboBoxEdit.
            /// </summary>
            private readonly BaseEdit Part_Selector;
            private readonly Control Part_TemplateContainer;
            public CustomUIFiltersTemplateSelectorContainer(Control template)
            {
                this.template = template;
                // template must already be assigned here, because GetTemplatedChild searches its
                // Controls.
                Part_Selector = GetTemplatedChild<BaseEdit>("Part_Selector");
                Part_TemplateContainer = GetTemplatedChild<Control>("Part_TemplateContainer");
                ComboBoxEdit boxEdit = Part_Selector as ComboBoxEdit;
                if (boxEdit != null) {
                    boxEdit.Properties.MeasureItem += new MeasureItemEventHandler(ComboSelector_MeasureItem);
                    boxEdit.Properties.DropDownRows = 14;
                }
            }
            void IDisposable.Dispose() {
                ComboBoxEdit boxEdit = Part_Selector as ComboBoxEdit;
                if (boxEdit != null) {
                    // A new delegate for the same method on this instance compares equal, so this
                    // removes the handler the constructor added.
                    boxEdit.Properties.MeasureItem -= new MeasureItemEventHandler(ComboSelector_MeasureItem);
                }
                GC.SuppressFinalize(this);
            }
            int ICustomUIFiltersTemplateSelectorContainer.Count {
                get {
                    ComboBoxEdit boxEdit = Part_Selector as ComboBoxEdit;
                    return (boxEdit == null) ? 0 : boxEdit.Properties.Items.Count;
                }
            }
            void ICustomUIFiltersTemplateSelectorContainer.AddItem(ICustomUIFilter filter) {
                ComboBoxEdit boxEdit = Part_Selector as ComboBoxEdit;
                // Filters for which IsChild returns true are not added.
                if ((boxEdit != null) && !IsChild(filter))
                    boxEdit.Properties.Items.Add(new ComboSelectorItem(filter));
            }
            event EventHandler ICustomUIFiltersTemplateSelectorContainer.SelectedItemChanged {
                // Handlers go straight onto the combo's SelectedIndexChanged, so they receive the
                // combo as sender.
                add {
                    ComboBoxEdit boxEdit = Part_Selector as ComboBoxEdit;
                    if (boxEdit != null)
                        boxEdit.SelectedIndexChanged += value;
                }
                remove {
                    ComboBoxEdit boxEdit = Part_Selector as ComboBoxEdit;
                    if (boxEdit != null)
                        boxEdit.SelectedIndexChanged -= value;
                }
            }
            protected TChild GetTemplatedChild<TChild>(string name) where TChild : Control {
                // Searches all descendants for controls with that name, takes the first of type
                // TChild, and returns null when none matches.
                return template.Controls.Find(name, true).FirstOrDefault((control) => control is TChild) as TChild;
            }
            void ComboSelector_MeasureItem(object sender, MeasureItemEventArgs e) {
                ComboSelectorItem item = ((ComboBoxEdit)sender).Properties.Items[e.Index] as ComboSelectorItem;
                if ((item != null) && item.IsHidden) {
                    // Zero size keeps a hidden filter's item out of sight without removing it from
                    // Items, so Count still includes it.
                    e.ItemHeight = e.ItemWidth = 0;
                }
            }
            class ComboSelectorItem : ImageComboBoxItem {
                private readonly ICustomUIFilter filter;
                /// <summary>
                /// The filter's Name becomes the item text and its ID the value, with -1 as the
                /// image index. filter must not be null, since both are read here.
                /// </summary>
                public ComboSelectorItem(ICustomUIFilter filter)
                    : base(filter.Name, filter.GetID(), -1) {
                    this.filter = filter;
                }
                public bool IsHidden {
                    get {
                        return (filter != null) && !filter.Visible;
                    }
                }
            }
        }
    }
}
