/*
 * Defines a layout control for filter templates that is hidden from the toolbox and the property
 * browser. When its implementor is constructed, it turns off auto-scrolling and the customization
 * menu. A nested controller computes the default appearance of each layout item, choosing by
 * whether the item is a container or a control item. It records each non-null result in
 * defaultAppearances, replacing any earlier entry.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraLayout.Controls;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.XtraLayout.Printing;
using DevExpress.XtraLayout.ViewInfo;
using DevExpress.XtraLayout.DesignTime;
using DevExpress.XtraLayout.DesignTime.Designers;
using DevExpress.XtraLayout.Handlers;
using DevExpress.XtraLayout.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraLayout.Converter;
using DevExpress.Accessibility;
using DevExpress.XtraLayout.Accessibility;
using System.Windows;
using DevExpress.Accessibility.Automation;
using DevExpress.Utils.Drawing;
using System.ComponentModel;
using DevExpress.Data.Browsing;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.HelpSource;
using DevExpress.Utils.Text;
using DevExpress.Accessibility.Base;

namespace DevExpress.XtraLayout.Filtering.Templates {
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Menu;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Customization;
    using DevExpress.XtraLayout.Helpers;
    using DevExpress.XtraLayout.ViewInfo;

    [ToolboxItem(false), Browsable(false)]
    sealed class TemplateLayoutControl : DevExpress.XtraLayout.LayoutControl {
        sealed class TemplateLayoutControlImplementor : LayoutControlImplementor {
            public TemplateLayoutControlImplementor(TemplateLayoutControl owner) : base(owner) {
                // These assignments run after the base constructor, so they override whatever it
                // assigned to these fields.
                isAutoScroll = false;
                fAllowCustomizationMenu = false;
            }
            #region TemplateAppearanceController helper class
            sealed class TemplateAppearanceController : AppearanceController {
                #region TemplateDefaultAppearancesController
                sealed class TemplateDefaultAppearancesController : DefaultAppearancesController {
                    /// <summary>
                    /// Checks both item kinds in turn. An item that is both a LayoutItemContainer
                    /// and a LayoutControlItem ends up with the control-item result, since that
                    /// check runs second.
                    /// </summary>
                    protected sealed override object CalculateDefaultAppearance(BaseLayoutItem item) {
                        object result = null;
                        LayoutItemContainer layoutItemContainer = item as LayoutItemContainer;

                        if(layoutItemContainer != null) {
                            result = this.CalculateContainerDefaultAppearance(layoutItemContainer);
                        }

                        LayoutControlItem layoutControlItem = item as LayoutControlItem;
                        if(layoutControlItem != null) {
                            result = this.CalculateItemDefaultAppearance(layoutControlItem);
                        }
                        // A null result, for an item of neither kind, leaves any existing entry
                        // for the item untouched and is returned as null.
                        if(result != null) {
                            // Removing first lets the new value replace an old entry for the same
                            // item.
                            if(defaultAppearances.ContainsKey(item))
                                defaultAppearances.Remove(item);
                            defaultAppearances.Add(item, result);
                        }
                        return result;
                    }

                    protected sealed override object CalculateContainerDefaultAppearance(LayoutItemContainer container) {
                        // Group defaults combine the group's own appearance with its caption
                        // appearance.
                        LayoutGroupDefaultAppearance result = new LayoutGroupDefaultAppearance();
                        result.AppearanceGroup = this.CalculateGroupAppearanceDefault(container);
                        // The as cast yields a null caption appearance when the computed value is
                        // not an AppearanceDefault.
                        result.AppearanceItemCaption = this.CalculateGroupCaptionDefaultAppearance(container) as AppearanceDefault;
                        return result;
                    }
                }
                #endregion
            }
            #endregion
        }
    }
}
