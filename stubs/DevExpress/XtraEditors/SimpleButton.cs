// Stand-in for DevExpress.XtraEditors.SimpleButton: a Windows Forms button (so also an
// IButtonControl with DialogResult and Image) whose colours and font come from Appearance.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; }

        protected override void OnParentFontChanged(System.EventArgs e)
        {
            base.OnParentFontChanged(e);
            Appearance.ApplyTo(this);
        }
    }
}
