// Stand-in for DevExpress.XtraEditors.LabelControl: a Windows Forms label that takes its colours
// and font from Appearance (AppearancePressed while the mouse button is down), paints the
// appearance's gradient and draws the chosen border.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private BorderStyles borderStyle;
        private bool pressed;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            AppearancePressed = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
            AppearancePressed.Changed += delegate { ApplyAppearance(); };
        }

        public AppearanceObject Appearance { get; }

        public AppearanceObject AppearancePressed { get; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        /// <summary>Style of the separator line, which this label shows only when asked to (never here).</summary>
        public DashStyle LineStyle { get; set; }

        private AppearanceObject CurrentAppearance
        {
            get { return pressed ? AppearancePressed : Appearance; }
        }

        private void ApplyAppearance()
        {
            CurrentAppearance.ApplyTo(this, Appearance);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            ApplyAppearance();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            ApplyAppearance();
            base.OnMouseUp(e);
        }

        protected override void OnParentFontChanged(System.EventArgs e)
        {
            base.OnParentFontChanged(e);
            ApplyAppearance();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            AppearanceObject back = pressed && AppearancePressed.Options.UseBackColor ? AppearancePressed : Appearance;
            if (!back.PaintBackground(e.Graphics, ClientRectangle))
                base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = ClientRectangle;
            if (borderStyle == BorderStyles.Style3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, bounds, Border3DStyle.Sunken);
            }
            else if (borderStyle != BorderStyles.Default)
            {
                Color color = Appearance.Options.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark;
                ControlPaint.DrawBorder(e.Graphics, bounds, color, ButtonBorderStyle.Solid);
            }
        }
    }
}
