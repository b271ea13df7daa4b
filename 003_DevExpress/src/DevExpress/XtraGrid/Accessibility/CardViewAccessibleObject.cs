using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Accessibility;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Printing;
namespace DevExpress.XtraGrid.Accessibility {
#if !DXRES1
    [System.Runtime.InteropServices.ComVisible(true)]
#endif
    public class CardViewAccessibleObject : ColumnViewAccessibleObject {
        protected class CardViewDataPanel : BaseGridDataPanelAccessibleObject {
            public override BaseAccessible CreateChild(int index) {
                IAccessibleGridRow row = Grid.GetRow(index);
                return row == null ? null : new BaseGridRowAccessibleObject(row);
            }
            public override Rectangle ClientBounds {
                get { return View.ViewInfo.ViewRects.Cards; }
            }
        }
    }
}
