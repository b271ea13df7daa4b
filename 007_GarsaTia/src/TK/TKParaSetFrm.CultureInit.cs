/*
 * Reapplies the current application UI culture to this form through its culture-change handler.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        private void InitUICulture()
        {
            // Any exception from the handler is discarded, so this call never throws to its
            // caller.
            try
            {
                this.cultureManager_2_UICultureChanged(Infralution.Localization.CultureManager.ApplicationUICulture);
            }
            catch
            {
            }
        }
    }
}
