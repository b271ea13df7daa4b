/*
 * Shows a content control in an XtraDialogForm message-box dialog with the given owner, caption
 * and buttons, and returns the chosen result.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.MVVM.Services {
    [ComVisible(true)]
    public sealed class XtraDialogFormFactory : IDialogFormFactory {
        class DialogForm : XtraDialogForm, IDialogForm {
            DialogResult IDialogForm.ShowDialog(IWin32Window owner, Control content, string caption, DialogResult[] buttons) {
                // The arguments start empty, with MessageBeepSound.None, and are filled from the
                // parameters before the dialog shows.
                XtraDialogArgs args = new XtraDialogArgs(null, null, null, null, null, 0, DefaultBoolean.Default, MessageBeepSound.None);
                args.Owner = owner;
                args.Content = content;
                args.Caption = caption;
                args.Buttons = buttons;
                return ShowMessageBoxDialog(args);
            }
        }
    }
}
