/*
 * Declares grid filter button draw arguments that carry a combo-style button, and a skin painter
 * that picks the filter button's skin element from the Filtered flag.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Skins;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Utils.Localization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Registrator;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Drawing {
    [ComVisible(true)]
    public class GridFilterButtonInfoArgs : EditorButtonObjectInfoArgs, DevExpress.Utils.Drawing.ISupportObjectInfo {
        sealed class FilterButton : EditorButton {
            readonly FrozenAppearance appearance = new FrozenAppearance();
            public FilterButton() : base(ButtonPredefines.Combo) {
            }
        }
    }
    [ComVisible(true)]
    public class SkinGridFilterButtonPainter : GridFilterButtonPainter {
        class SkinFilterEditorButtonPainter : SkinEditorButtonPainter {
            protected override SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, DevExpress.XtraEditors.Controls.ButtonPredefines kind) {
                // The cast requires the arguments to be GridFilterButtonInfoArgs; any other args
                // type throws InvalidCastException.
                GridFilterButtonInfoArgs info = (GridFilterButtonInfoArgs)e;
                // The element depends only on Filtered: true selects SkinFilterButtonActive and
                // false selects SkinFilterButton, and the kind argument plays no part.
                return GridSkins.GetSkin(Provider)[info.Filtered ? GridSkins.SkinFilterButtonActive : GridSkins.SkinFilterButton];
            }
        }
    }
}
